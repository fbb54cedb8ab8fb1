/*
 * Declares DataAnnotations validation rules, with Spanish error messages, for the detail text and
 * amount properties of expenses, expense codes and incomes.
 */
namespace BrineRia.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ExpenseMetadata
    {
        [StringLength(50, ErrorMessage="La longitud de este campo no puede exceder los {1} caracteres.")]
        [Required(ErrorMessage="Este campo es requerido.")]
        public string Detail { get; set; }

        /// <summary>
        /// The pattern accepts only digits with at most one dot, so signs and thousands separators
        /// fail; Range then limits the value to 1 through 10,000,000, with {1} formatted as the
        /// minimum, 1.
        /// </summary>
        [RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Introduzca un valor válido")]
        [Required(ErrorMessage = "Este campo es requerido.")]
        [Range(1, 10000000, ErrorMessage = "Debe insertar un valor entre {1} y 10,000,000.")]
        public decimal Amount { get; set; }
    }
    
    public class ExpenseCodeMetadata
    {
        /// <summary>
        /// This Detail is capped at 30 characters, not the 50 used for expenses.
        /// </summary>
        [StringLength(30, ErrorMessage = "La longitud de este campo no puede exceder los {1} caracteres.")]
        [Required(ErrorMessage = "Este campo es requerido.")]
        public string Detail { get; set; }
    }

    public class IncomeMetadata
    {
        [RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Introduzca un valor válido")]
        [Required(ErrorMessage = "Este campo es requerido.")]
        [Range(1, 10000000, ErrorMessage = "Debe insertar un valor entre {1} y 10,000,000.")]
        public decimal Amount { get; set; }
    }
}
