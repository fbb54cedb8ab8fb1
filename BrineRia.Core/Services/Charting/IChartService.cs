/*
 * Declares chart queries over a start and end date. Each returns a queryable of its own row type:
 * amount played by bet type, sport book incomes and expenses, lottery and sports bet shares, and
 * daily sales for lottery and for sports.
 */
using System;
using System.Linq;
using BrineRia.Model.Charts.Charting;

namespace BrineRia.Core.Services.Charting
{
    public interface IChartService
    {
        IQueryable<PlayedByBetTypeRow> GetPlayedAmountByBetType(DateTime StartDate, DateTime EndDate);
        IQueryable<SportBookIncomesExpensesRow> GetSportBookIncomesExpenses(DateTime StartDate, DateTime EndDate);
        IQueryable<LotteryBetSharesRow> GetLotteryBetShares(DateTime StartDate, DateTime EndDate);
        IQueryable<GetDailySalesForLotteryRow> GetDailySalesForLottery(DateTime StartDate, DateTime EndDate);
        IQueryable<GetDailySalesForSportsRow> GetDailySalesForSports(DateTime StartDate, DateTime EndDate);
        IQueryable<SportsBetSharesRow> GetSportsBetShares(DateTime StartDate, DateTime EndDate);

    }
}
