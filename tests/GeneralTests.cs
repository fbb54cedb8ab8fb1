/*
 * Tests the settings, login-record and chart services against in-memory stores. The chart tests
 * share the Charts fixture: bets on two fixed days plus income and expense aggregates. The fixture
 * is seeded so that each expected total in the asserts traces to exact tickets and details. Those
 * totals show how the chart queries choose rows. They take whole days from the date part of start
 * through the date part of end, leave out bets with Deleted status, and group sums by bet type,
 * lottery, day or sport book.
 */
using System;
using System.Linq;
using BrineRia.Core.Services.Charting;
using BrineRia.Core.Services.General;
using BrineRia.Model;
using xVal.ServerSide;
using Xunit;

namespace BrineRia.Tests
{
    public class GeneralTests
    {
        /// <summary>
        /// Fixed days keep the fixture and the expected totals independent of the run date.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2024, 3, 1);
        private static readonly DateTime Day2 = Day1.AddDays(1);

        /// <summary>
        /// Builds a bet whose TotalAmount is the sum of its plays (10 + 5 = 15 for north's first
        /// ticket), so bet totals and play amounts agree whichever of them a chart sums.
        /// </summary>
        private static Bet Ticket(SportBook sportBook, DateTime date, Enumerations.BetItemStatus status, params BetDetail[] plays)
        {
            var bet = new Bet { SportBook = sportBook, Date = date, Status = (byte)status, TotalAmount = plays.Sum(p => p.Amount) };
            foreach (var play in plays) bet.BetDetails.Add(play);
            return bet;
        }

        private static BetDetail Play(Lottery lottery, BetType betType, decimal amount)
        {
            return new BetDetail { Lottery = lottery, BetType = betType, Amount = amount };
        }

        /// <summary>
        /// Builds the shared chart fixture in a fresh store. Three rows fall outside every expected
        /// total: the Deleted ticket of 100 on Day2, the ticket of 1000 and the income of 999 on
        /// the day after Day2. Any of them would show up as a wrong total if a query counted
        /// deleted bets or read past the end day.
        /// </summary>
        private static ChartService Charts()
        {
            var entities = new InMemoryLottoEntities();
            var north = new SportBook { Name = "Norte" };
            var south = new SportBook { Name = "Sur" };
            var nacional = new Lottery { Name = "Nacional" };
            var leidsa = new Lottery { Name = "Leidsa" };
            var quiniela = new BetType { Name = "Quiniela" };
            var pale = new BetType { Name = "Pale" };
            var pending = Enumerations.BetItemStatus.Pending;
            foreach (var bet in new[]
            {
                Ticket(north, Day1, pending, Play(nacional, quiniela, 10), Play(leidsa, pale, 5)),
                Ticket(south, Day1, Enumerations.BetItemStatus.Winner, Play(nacional, pale, 20)),
                Ticket(north, Day2, pending, Play(leidsa, quiniela, 7)),
                Ticket(north, Day2, Enumerations.BetItemStatus.Deleted, Play(nacional, quiniela, 100)),
                Ticket(south, Day2.AddDays(1), pending, Play(nacional, quiniela, 1000))
            })
            {
                entities.CreateObjectSet<Bet>().AddObject(bet);
            }
            var incomes = entities.CreateObjectSet<AggregateIncome>();
            var expenses = entities.CreateObjectSet<AggregateExpense>();
            var northIncome = new AggregateIncome { SportBook = north, Date = Day1 };
            northIncome.Details.Add(new IncomeDetail { Amount = 50 });
            northIncome.Details.Add(new IncomeDetail { Amount = 25 });
            incomes.AddObject(northIncome);
            var lateIncome = new AggregateIncome { SportBook = south, Date = Day2.AddDays(1) };
            lateIncome.Details.Add(new IncomeDetail { Amount = 999 });
            incomes.AddObject(lateIncome);
            // Stored at 18:00 on Day2, yet counted when the range ends at Day2's midnight, which
            // shows the end day is included whole.
            var northExpense = new AggregateExpense { SportBook = north, Date = Day2.AddHours(18) };
            northExpense.Details.Add(new ExpenseDetail { Amount = 30 });
            expenses.AddObject(northExpense);
            var southExpense = new AggregateExpense { SportBook = south, Date = Day1 };
            southExpense.Details.Add(new ExpenseDetail { Amount = 40 });
            expenses.AddObject(southExpense);
            entities.SaveChanges();
            return new ChartService(entities);
        }

        /// <summary>
        /// Settings are a single row. Before any save there is none, so GetCurrentSettings gives
        /// null. A second save replaces the values instead of adding a row, leaving one row that
        /// holds 45. A threshold of 121 throws RulesException and leaves 45 in place.
        /// </summary>
        [Fact]
        public void SettingsAreSavedReadBackAndReplaced()
        {
            var entities = new InMemoryLottoEntities();
            var service = new SettingsService(entities);
            Assert.Null(service.GetCurrentSettings());

            service.SaveApplicationSettings(new Settings { LotteryVoidMinutesThreshold = 30 });
            Assert.Equal(30, service.GetCurrentSettings().LotteryVoidMinutesThreshold);

            service.SaveApplicationSettings(new Settings { LotteryVoidMinutesThreshold = 45 });
            Assert.Equal(45, entities.CreateObjectSet<Settings>().Single().LotteryVoidMinutesThreshold);

            Assert.Throws<RulesException>(() => service.SaveApplicationSettings(new Settings { LotteryVoidMinutesThreshold = 121 }));
            Assert.Equal(45, service.GetCurrentSettings().LotteryVoidMinutesThreshold);
        }

        /// <summary>
        /// GetLogLoggingRecord picks user 7's most recent login, one hour ago rather than two, and
        /// ignores user 8's newer one. Closing the record stamps LogoutDate with the current time,
        /// copies that time to ModifiedDate and records who closed it. An unknown Id returns false.
        /// </summary>
        [Fact]
        public void LatestLoginRecordIsReadAndClosed()
        {
            var entities = new InMemoryLottoEntities();
            var records = entities.CreateObjectSet<LogLoggingRecord>();
            var now = DateTime.Now;
            records.AddObject(new LogLoggingRecord { UserId = 7, LoginDate = now.AddHours(-1) });
            records.AddObject(new LogLoggingRecord { UserId = 7, LoginDate = now.AddHours(-2) });
            records.AddObject(new LogLoggingRecord { UserId = 8, LoginDate = now });
            entities.SaveChanges();
            var service = new LogLoggingsRecordsService(entities);

            var latest = service.GetLogLoggingRecord(7);
            Assert.Equal(now.AddHours(-1), latest.LoginDate);

            Assert.True(service.UpdateLogLoggingRecord(latest.Id, "admin"));
            Assert.True(latest.LogoutDate >= now);
            Assert.Equal(latest.LogoutDate, latest.ModifiedDate);
            Assert.Equal("admin", latest.ModifiedBy);
            Assert.False(service.UpdateLogLoggingRecord(99, "admin"));
        }

        /// <summary>
        /// start is 15:00 on Day1 and end is 01:00 on Day2, yet both whole days count. Pale = 5 +
        /// 20 = 25 and Quiniela = 10 + 7 = 17, with the Deleted 100 and the later 1000 left out,
        /// while the Winner ticket of 20 counts. Per lottery, Leidsa = 5 + 7 = 12 and Nacional = 10
        /// + 20 = 30. The rows are sorted here, so the service's order is not tested.
        /// </summary>
        [Fact]
        public void AmountPlayedPerBetTypeAndLotteryCountsTheWholeDaysInRange()
        {
            var charts = Charts();
            var start = Day1.AddHours(15);
            var end = Day2.AddHours(1);

            Assert.Equal(new[] { "Pale 25", "Quiniela 17" },
                charts.GetPlayedAmountByBetType(start, end).Select(r => r.BetType + " " + r.Amount).OrderBy(r => r));
            Assert.Equal(new[] { "Leidsa 12", "Nacional 30" },
                charts.GetLotteryBetShares(start, end).Select(r => r.Lottery + " " + r.Amount).OrderBy(r => r));
        }

        /// <summary>
        /// Day1 = 15 + 20 = 35 and Day2 = 7; per sport book, Day1 splits into Norte 15 and Sur 20.
        /// These sequences are not sorted in the test, which expects rows ordered by date and then
        /// by sport book.
        /// </summary>
        [Fact]
        public void DailySalesAreSummedPerDayAndPerSportBook()
        {
            var charts = Charts();

            Assert.Equal(new[] { Tuple.Create(Day1, 35m), Tuple.Create(Day2, 7m) },
                charts.GetDailySalesForLottery(Day1, Day2).Select(r => Tuple.Create(r.Date, r.Amount)));
            Assert.Equal(new[] { Tuple.Create(Day1, "Norte", 15m), Tuple.Create(Day1, "Sur", 20m), Tuple.Create(Day2, "Norte", 7m) },
                charts.GetDailySalesForSports(Day1, Day2).Select(r => Tuple.Create(r.Date, r.SportBook, r.Amount)));
        }

        /// <summary>
        /// Over both days Norte = 15 + 7 = 22 and Sur = 20, so each Share is the amount over the
        /// total 42, in decimal division.
        /// </summary>
        [Fact]
        public void SportBookSharesOfTheAmountPlayed()
        {
            var shares = Charts().GetSportsBetShares(Day1, Day2).OrderBy(r => r.SportBook).ToList();

            Assert.Equal(new[] { "Norte", "Sur" }, shares.Select(r => r.SportBook));
            Assert.Equal(new[] { 22m, 20m }, shares.Select(r => r.Amount));
            Assert.Equal(new[] { 22m / 42, 20m / 42 }, shares.Select(r => r.Share));
        }

        /// <summary>
        /// Norte has incomes of 50 + 25 = 75 on Day1 and an expense of 30 at 18:00 on Day2. Sur has
        /// no income in range, since its 999 falls the day after, but it has an expense of 40, so
        /// it still gets a row with 0 incomes.
        /// </summary>
        [Fact]
        public void IncomesAndExpensesPerSportBookInRange()
        {
            var rows = Charts().GetSportBookIncomesExpenses(Day1, Day2).OrderBy(r => r.SportBook).ToList();

            Assert.Equal(new[] { "Norte 75 30", "Sur 0 40" }, rows.Select(r => r.SportBook + " " + r.Incomes + " " + r.Expenses));
        }
    }
}
