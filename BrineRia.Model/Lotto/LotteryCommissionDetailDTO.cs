/*
 * Carries the commission values for one bet type and a nullable lottery, split into user,
 * terminal, sportsbook, storing center and over-utility commissions, each nullable.
 */
namespace BrineRia.Model.Lotto
{
    public class LotteryCommissionDetailDTO
    {
        public int? LotteryId { get; set; }

        public string LotteryName { get; set; }

        public int BetTypeId { get; set; }

        public string BetTypeName { get; set; }

        public double? UserCommission { get; set; }

        public double? TerminalCommission { get; set; }

        public double? SportBookCommission { get; set; }

        public double? StoringCenterCommission { get; set; }

        public double? OverUtilityCommission { get; set; }
    }
}
