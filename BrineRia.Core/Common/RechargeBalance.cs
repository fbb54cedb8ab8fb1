/*
 * Pairs a recharge product with an amount and a commission percentage.
 */
namespace BrineRia.Core.Services.Recharge
{
    public class RechargeBalance
    {
        public RechargeProducts Product { get; set; }
        public decimal Amount { get; set; }
        public decimal CommissionPercent { get; set; }
    }
}
