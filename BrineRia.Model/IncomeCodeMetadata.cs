/*
 * Validation rules for an income code's Detail text: it must be present and at most 30 characters
 * long.
 */
using System.ComponentModel.DataAnnotations;
namespace BrineRia.Model
{
    public class IncomeCodeMetadata
    {
        [Required(ErrorMessage = "Este campo es requerido.")]
        [StringLength(30, ErrorMessage = "La longitud de este campo no puede exceder los {1} caracteres.")]
        public string Detail { get; set; }
    }
}
