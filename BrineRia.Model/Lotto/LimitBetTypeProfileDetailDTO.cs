/*
 * Carries one bet type's maximum bet amounts, online and offline, together with text fields for
 * lottos and lottery names.
 */
namespace BrineRia.Model.Lotto
{
    public class LimitBetTypeProfileDetailDTO
    {
        public string Lottos { get; set; }
        public string LotteriesNames { get; set; }

        public int BetTypeId { get; set; }

        public string BetTypeName { get; set; }

        public decimal MaxValueOnLine { get; set; }

        public decimal MaxValueOffLine { get; set; }
    }
}
