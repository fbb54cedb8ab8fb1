/*
 * Builds Spanish display text for a bet by looking up its status and its additional-info id in
 * tables from Enumerations. A value with no matching entry yields "Indefinido".
 */
namespace BrineRia.Model.Lotto.Extensions
{
    public static class BetExtensions
    {
        public static string StatusToString(this Bet Source)
        {
            var statuses = Enumerations.GetBetItemStatus(IncludeDeleted: true);
            // Both the check and the lookup use the ToString() text of Status, so table keys must
            // be in that form.
            return statuses.ContainsKey(Source.Status.ToString()) ? statuses[Source.Status.ToString()] : "Indefinido";
        }

        public static string AdditionalInfoToString(this Bet Source)
        {
            var additionalsInfos = Enumerations.GetLotteryBetAdditionalInfos();
            return additionalsInfos.ContainsKey(Source.AdditionalInfoId.ToString())
                ? additionalsInfos[Source.AdditionalInfoId.ToString()]
                : "Indefinido";
        }
    }
}
