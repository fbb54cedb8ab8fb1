/*
 * Checks whether an incompatibility pair involves a given bet type on either its base or its
 * associated side.
 */
namespace BrineRia.Model.Lotto.Extensions
{
    public static class IncompatibleBetExtensions
    {
        public static bool IsRelatedTo(this IncompatibleBet baseBetCompatibility, int betTypeId)
        {
            return baseBetCompatibility.BaseBetType.Id == betTypeId || baseBetCompatibility.AssociatedBetType.Id == betTypeId;
        }
    }
}
