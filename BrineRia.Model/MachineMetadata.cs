/*
 * Data-annotation rules for machine fields: a required code of up to 30 characters, a positive
 * coin value and a starting control number.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BrineRia.Model
{
    public class MachineMetadata
    {
        [Required(ErrorMessage = "Este campo es requerido.")]
        [StringLength(30, ErrorMessage = "La longitud de este campo no puede exceder los {1} caracteres.")]
        public string MachineCode { get; set; }

        [Required(ErrorMessage = "Este campo es requerido.")]
        [RegularExpression("^(\\d)*\\.?\\d*$", ErrorMessage = "Introduzca un valor válido")]
        [Range(1, 1000000, ErrorMessage = "Debe insertar un valor entre {1} y 1,000,000.")]
        public decimal ValueCoins { get; set; }

        [Required(ErrorMessage = "Este campo es requerido")]
        [RegularExpression("0*[1-9][0-9]*", ErrorMessage = "Debe introducir un valor numérico.")]
        public int StartControlNumber { get; set; }
    }
}
