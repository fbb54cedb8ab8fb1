/*
 * Holds one row of a payment profile for a bet type and a nullable lottery. Each row has boolean
 * display switches and nullable payout amounts and bet counts.
 */
namespace BrineRia.Model.Lotto
{
    /// <summary>
    /// Tipo que expone en una estructura de datos la configuración de precio de cada tipo de apuesta
    /// </summary>
    public class ValuePaymentProfileDetailDTO
    {
        public int? LotteryId { get; set; }

        public string LotteryName { get; set; }

        public int BetTypeId { get; set; }

        public string BetTypeName { get; set; }

        public bool ShowLotteryPrizes { get; set; }

        public bool ShowWinnerAmmount { get; set; }

        public bool ShowAlterPrize { get; set; }

        public bool ShowConditionalPrizes { get; set; }

        public bool BetTypeUseAnExchangeUnit { get; set; }

        /// <summary>
        /// The first, second and third amounts sit beside a general amount and an alternate amount.
        /// All five are nullable, so readers must handle missing values.
        /// </summary>
        public decimal? TWinAmountFirst { get; set; }

        public decimal? TWinAmountSecond { get; set; }

        public decimal? TWinAmountThird { get; set; }

        public decimal? TWinAmount { get; set; }

        public decimal? TWinAlterAmount { get; set; }

        public short? TWinDirectBets { get; set; }

        public short? TWinCombinedBets { get; set; }
    }
}
