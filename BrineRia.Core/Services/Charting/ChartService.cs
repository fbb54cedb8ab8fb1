/*
 * Builds chart rows as deferred queries over bets in a date range. Tickets selects bets that are
 * not deleted and fall between 00:00 of the start day and the end of the end day. Plays flattens
 * those bets into their details. Each public method groups and sums one of these. The sport book
 * income and expense report reads the detail tables filtered by their aggregate dates instead.
 */
using System;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Charts.Charting;

namespace BrineRia.Core.Services.Charting
{
    public class ChartService : IChartService
    {
        private readonly ILottoEntities entities;

        public ChartService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<PlayedByBetTypeRow> GetPlayedAmountByBetType(DateTime StartDate, DateTime EndDate)
        {
            // Grouping on both Id and Name keeps two bet types that share a name as separate rows.
            return Plays(StartDate, EndDate)
                .GroupBy(d => new { d.BetType.Id, d.BetType.Name })
                .Select(g => new PlayedByBetTypeRow { BetType = g.Key.Name, Amount = g.Sum(d => d.Amount) });
        }

        public IQueryable<SportBookIncomesExpensesRow> GetSportBookIncomesExpenses(DateTime StartDate, DateTime EndDate)
        {
            var from = StartDate.Date;
            // Adding one day to the end date makes the whole end day inclusive. For example, a
            // range whose start and end are the same date covers exactly that one day.
            var to = EndDate.Date.AddDays(1);
            var incomes = entities.CreateObjectSet<IncomeDetail>()
                .Where(d => d.AggregateIncome.Date >= from && d.AggregateIncome.Date < to);
            var expenses = entities.CreateObjectSet<ExpenseDetail>()
                .Where(d => d.AggregateExpense.Date >= from && d.AggregateExpense.Date < to);
            return entities.CreateObjectSet<SportBook>()
                .Select(s => new
                {
                    s.Name,
                    Incomes = incomes.Where(d => d.AggregateIncome.SportBook.Id == s.Id),
                    Expenses = expenses.Where(d => d.AggregateExpense.SportBook.Id == s.Id)
                })
                .Where(s => s.Incomes.Any() || s.Expenses.Any())
                .Select(s => new SportBookIncomesExpensesRow
                {
                    SportBook = s.Name,
                    Incomes = s.Incomes.Sum(d => (decimal?)d.Amount) ?? 0,
                    Expenses = s.Expenses.Sum(d => (decimal?)d.Amount) ?? 0
                });
        }

        public IQueryable<LotteryBetSharesRow> GetLotteryBetShares(DateTime StartDate, DateTime EndDate)
        {
            return Plays(StartDate, EndDate)
                .GroupBy(d => new { d.Lottery.Id, d.Lottery.Name })
                .Select(g => new LotteryBetSharesRow { Lottery = g.Key.Name, Amount = g.Sum(d => d.Amount) });
        }

        public IQueryable<GetDailySalesForLotteryRow> GetDailySalesForLottery(DateTime StartDate, DateTime EndDate)
        {
            return Tickets(StartDate, EndDate)
                .GroupBy(b => b.Date)
                .Select(g => new GetDailySalesForLotteryRow { Date = g.Key, Amount = g.Sum(b => b.TotalAmount) })
                .OrderBy(r => r.Date);
        }

        public IQueryable<GetDailySalesForSportsRow> GetDailySalesForSports(DateTime StartDate, DateTime EndDate)
        {
            return Tickets(StartDate, EndDate)
                .GroupBy(b => new { b.SportBook.Id, b.SportBook.Name, b.Date })
                .Select(g => new GetDailySalesForSportsRow { SportBook = g.Key.Name, Date = g.Key.Date, Amount = g.Sum(b => b.TotalAmount) })
                .OrderBy(r => r.Date).ThenBy(r => r.SportBook);
        }

        public IQueryable<SportsBetSharesRow> GetSportsBetShares(DateTime StartDate, DateTime EndDate)
        {
            var plays = Plays(StartDate, EndDate);
            // The total is summed now, as a separate query, before the grouped query is built. If
            // there are no plays it is 0, but then there are no groups either, so the division
            // never runs.
            var total = plays.Sum(d => (decimal?)d.Amount) ?? 0;
            return plays
                .GroupBy(d => new { d.Bet.SportBook.Id, d.Bet.SportBook.Name })
                .Select(g => new SportsBetSharesRow { SportBook = g.Key.Name, Amount = g.Sum(d => d.Amount), Share = g.Sum(d => d.Amount) / total });
        }

        private IQueryable<Bet> Tickets(DateTime startDate, DateTime endDate)
        {
            var from = startDate.Date;
            var to = endDate.Date.AddDays(1);
            return entities.CreateObjectSet<Bet>()
                .Where(b => b.Status != (byte)Enumerations.BetItemStatus.Deleted && b.Date >= from && b.Date < to);
        }

        private IQueryable<BetDetail> Plays(DateTime startDate, DateTime endDate)
        {
            // SelectMany expands each selected bet into all of its details, so every play inherits
            // the bet's date and status filter.
            return Tickets(startDate, endDate).SelectMany(b => b.BetDetails);
        }
    }
}
