/*
 * Groups the DataAnnotations rules for model fields, each rule carrying a Spanish error message. A
 * type names one of these classes through MetadataTypeAttribute. GetErrors then joins that class's
 * properties with the instance's properties by name, checks every ValidationAttribute against the
 * instance's value, and yields one ErrorInfo for each rule that fails. PrizeCondition carries no
 * attributes and is a plain data holder.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace BrineRia.Model
{
	#region Settings

	public class SettingsMetadata
	{
		/// <summary>
		/// The range is inclusive, so 0 and 120 minutes pass and 121 fails.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido.")]
		[Range(0, 120, ErrorMessage = "El limite debe estar entre 0 y 120 minutos")]
		public int LotteryVoidMinutesThreshold { get; set; }
	}

	#endregion

	#region BettingConfiguration

	#region BetTypeMetadata

	public class BetTypeMetadata
	{
		[Required(ErrorMessage = "Este campo es requerido.")]
		[StringLength(20, ErrorMessage = "La longitud de este campo no puede exceder los 20 caracteres.")]
		public string Name { get; set; }

		/// <summary>
		/// RegularExpressionAttribute tests the value's string form against the whole pattern. The
		/// pattern allows digits with at most one decimal point, so "12" matches and "-1" does not.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido.")]
		[RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Debe introducir un valor numérico.")]
		public byte Lottos { get; set; }

		[Required(ErrorMessage = "Este campo es requerido.")]
		[StringLength(10, ErrorMessage = "La longitud de este campo no puede exceder los 10 caracteres.")]
		public string Shortcut { get; set; }

		/// <summary>
		/// The pattern has no sign, so a negative amount such as -5 fails both the regex and the
		/// range.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido.")]
		[RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Introduzca un valor válido")]
		[Range(0, 1000000, ErrorMessage = "Debe insertar un valor entre 0 y 1,000,000.")]
		public decimal Maximum { get; set; }

		/// <summary>
		/// Has no Required rule. An unset decimal is 0, which is inside the range, so an empty
		/// offline maximum passes.
		/// </summary>
		[RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Introduzca un valor válido")]
		[Range(0, 1000000, ErrorMessage = "Debe insertar un valor entre 0 y 1,000,000.")]
		public decimal MaximumOffLine { get; set; }

	}

	#endregion

	#region CommissionProfileDetailMetadata

	public class CommissionProfileDetailMetadata
	{
		/// <summary>
		/// RangeAttribute treats null as valid, so any commission left unset passes, while 100.5
		/// fails.
		/// </summary>
		[Range(0, 100, ErrorMessage = "Debe insertar un valor entre 0 y 100")]
		public double? UserCommission { get; set; }

		[Range(0, 100, ErrorMessage = "Debe insertar un valor entre 0 y 100")]
		public double? TerminalCommission { get; set; }

		[Range(0, 100, ErrorMessage = "Debe insertar un valor entre 0 y 100")]
		public double? SportBookCommission { get; set; }

		[Range(0, 100, ErrorMessage = "Debe insertar un valor entre 0 y 100")]
		public double? StoringCenterCommission { get; set; }

		[Range(0, 100, ErrorMessage = "Debe insertar un valor entre 0 y 100")]
		public double? OverUtilityCommission { get; set; }
	}

	#endregion

	#region LotteryMetadata

	public class LotteryMetadata
	{
		[Required(ErrorMessage = "Este campo es requerido")]
		[StringLength(30, ErrorMessage = "La longitud de este campo no puede exceder los 30 caracteres.")]
		public string Name { get; set; }

		[Required(ErrorMessage = "Este campo es requerido")]
		[StringLength(14, ErrorMessage = "La longitud de este campo no puede exceder los 14 caracteres.")]
		public string PrintName { get; set; }

		[Required(ErrorMessage = "Este campo es requerido")]
		[StringLength(8, ErrorMessage = "La longitud de este campo no puede exceder los 8 caracteres.")]
		public string DisplayName { get; set; }

		/// <summary>
		/// A null value fails Required before the range matters. A set value must be between 1 and
		/// 10 inclusive.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido")]
		[Range(1, 10, ErrorMessage = "Debe insertar un valor entre 1 y 10")]
		public byte? DigitsPerPrize { get; set; }

		[Required(ErrorMessage = "Este campo es requerido")]
		[Range(1, 100, ErrorMessage = "Debe insertar un valor entre 1 y 100")]
		public byte? PrizesNumber { get; set; }

	}
	
	#endregion

	#endregion

	#region RestrictedNumberMetadata

	public class RestrictedNumberMetadata
	{
		[Required(ErrorMessage = "Este campo es requerido.")]
		public DateTime Date { get; set; }

		[Required(ErrorMessage = "Este campo es requerido.")]
		public DateTime FinalDate { get; set; }

		/// <summary>
		/// Null fails Required. A set amount must fall within the Range bounds, both ends
		/// inclusive.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido.")]
		[Range(0, 10000000, ErrorMessage = "El monto debe estar entre 0 y 1.000.000")]
		public decimal? MaxAmount { get; set; }
	}

	#endregion

	#region ResultMetadata

	/// <summary>
	/// Has no properties, so a type linked to it gets no rules here: GetErrors finds nothing to
	/// join and returns no errors.
	/// </summary>
	public class ResultMetadata
	{


	}

	#endregion

	#region SurplusMetadata

	public class SurplusMetadata
	{
		/// <summary>
		/// The attribute requires the whole text to match, so "007" passes while "0" and "-3" fail.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido")]
		[RegularExpression(@"0*[1-9][0-9]*", ErrorMessage = "Debe introducir un valor numérico.")]
		public int Order { get; set; }

		/// <summary>
		/// The lower bound is 1, so zero fails here, unlike BetTypeMetadata.Maximum, which allows
		/// 0.
		/// </summary>
		[Required(ErrorMessage = "Este campo es requerido")]
		[RegularExpression(@"^(\d)*\.?\d*$", ErrorMessage = "Introduzca un valor válido")]
		[Range(1, 1000000, ErrorMessage = "Debe introducir un valor entre {0} y {1}")]
		public Decimal Maximum { get; set; }
	}

	#endregion

    #region PrizeCondition

    public class PrizeCondition
    {
        public int LottoAmount { get; set; }
        public string LottoFilter { get; set; }
    }

    #endregion

	#region ValuePaymentProfileDetailMetadata

	public class ValuePaymentProfileDetailMetadata
	{
		/// <summary>
		/// Each amount is optional, because null passes Range. A set value must lie between 0 and
		/// 100,000,000.
		/// </summary>
		[Range(0, 100000000, ErrorMessage = "Debe insertar un valor entre 0 y 100'000.000")]
		public decimal? TWinAmountFirst { get; set; }

		[Range(0, 100000000, ErrorMessage = "Debe insertar un valor entre 0 y 100'000.000")]
		public decimal? TWinAmountSecond { get; set; }

		[Range(0, 100000000, ErrorMessage = "Debe insertar un valor entre 0 y 100'000.000")]
		public decimal? TWinAmountThird { get; set; }

		[Range(0, 100000000, ErrorMessage = "Debe insertar un valor entre 0 y 100'000.000")]
		public decimal? TWinAmount { get; set; }

		[Range(0, 100000000, ErrorMessage = "Debe insertar un valor entre 0 y 100'000.000")]
		public decimal? TWinAlterAmount { get; set; }

		/// <summary>
		/// Unlike the amounts above, these counts accept negative values from -2000 up to 2000.
		/// </summary>
		[Range(-2000, 2000, ErrorMessage = "Debe insertar un valor entre -2000 y 2000")]
		public Int16? TWinDirectBets { get; set; }

		[Range(-2000, 2000, ErrorMessage = "Debe insertar un valor entre -2000 y 2000")]
		public Int16? TWinCombinedBets { get; set; }
	}

	#endregion
}
