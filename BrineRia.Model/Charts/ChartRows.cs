/*
 * Plain data rows for chart results, each pairing a label or a date with decimal amounts; none
 * holds logic or checks, so whatever fills them sets every value.
 */
using System;

namespace BrineRia.Model.Charts.Charting
{
    public class PlayedByBetTypeRow
    {
        public string BetType { get; set; }
        public decimal Amount { get; set; }
    }

    public class SportBookIncomesExpensesRow
    {
        public string SportBook { get; set; }
        public decimal Incomes { get; set; }
        public decimal Expenses { get; set; }
    }

    public class LotteryBetSharesRow
    {
        public string Lottery { get; set; }
        public decimal Amount { get; set; }
    }

    public class GetDailySalesForLotteryRow
    {
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Carries a sport book as well as a date, so rows can split daily sales by sport book.
    /// </summary>
    public class GetDailySalesForSportsRow
    {
        public string SportBook { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
    }

    public class SportsBetSharesRow
    {
        public string SportBook { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Share is stored beside Amount, not computed from it.
        /// </summary>
        public decimal Share { get; set; }
    }
}
