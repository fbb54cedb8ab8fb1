namespace BrineRia.Model.Charts.Charting
{
    public class PlayedByBetTypeRow
    {
    }

    public class SportBookIncomesExpensesRow
    {
    }

    public class LotteryBetSharesRow
    {
    }

    public class GetDailySalesForLotteryRow
    {
    }

    public class GetDailySalesForSportsRow
    {
    }

    public class SportsBetSharesRow
    {
    }
}
