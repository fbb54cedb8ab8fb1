/*
 * Tests for the bet query, void, pay and scrutiny services, run against in-memory entities and an
 * in-memory membership provider. The constructor seeds one storing center with a terminal, a sport
 * book, two lotteries, two bet types and a price profile, then builds both services over that
 * shared state. xUnit creates a new instance for each test, so seeded data never carries over
 * between tests. The Ticket, Play and RecordResult helpers save bets and draw results, and each
 * test asserts the outcomes the services are expected to give.
 */
using System;
using System.Linq;
using System.Web.Security;
using BrineRia.Core.Services.Lotto;
using BrineRia.Model;
using BrineRia.Stubs;
using Xunit;

namespace BrineRia.Tests
{
    public class TicketTests
    {
        /// <summary>
        /// Shared store behind both services; every helper adds objects to it and saves at once.
        /// </summary>
        private readonly InMemoryLottoEntities entities = new InMemoryLottoEntities();
        private readonly InMemoryMembershipProvider membership = new InMemoryMembershipProvider();
        private readonly Guid adminId = Guid.NewGuid();
        private readonly StoringCenter storingCenter = new StoringCenter { Name = "Centro" };
        private readonly SportBook sportBook;
        private readonly Terminal terminal;
        private readonly Lottery nacional = new Lottery { Name = "Nacional" };
        private readonly Lottery leidsa = new Lottery { Name = "Leidsa" };
        private readonly BetType quiniela = new BetType { Name = "Quiniela" };
        private readonly BetType pale = new BetType { Name = "Pale" };
        private readonly BetService bets;
        private readonly BetScrutinyService scrutiny;

        public TicketTests()
        {
            MembershipCreateStatus status;
            // Registers the administrator whose key is adminId and whose password is "secret";
            // these are the valid credentials the void and pay tests pass.
            membership.CreateUser("admin", "secret", null, null, null, true, adminId, out status);
            sportBook = new SportBook { Name = "Banca", StoringCenter = storingCenter };
            terminal = new Terminal { SportBook = sportBook, StoringCenter = storingCenter };
            entities.CreateObjectSet<Terminal>().AddObject(terminal);
            entities.CreateObjectSet<Lottery>().AddObject(nacional);
            entities.CreateObjectSet<Lottery>().AddObject(leidsa);
            entities.CreateObjectSet<BetType>().AddObject(quiniela);
            entities.CreateObjectSet<BetType>().AddObject(pale);
            // The price details below refer to lotteries and bet types by Id, so these objects are
            // saved first.
            entities.SaveChanges();
            var prices = new ValuePaymentProfile { Profile = "Precios" };
            // Quiniela pays by the position the number takes in the result, per unit played; the
            // scrutiny test expects a second-place hit of 5 to pay 8 * 5 = 40.
            prices.Details.Add(new ValuePaymentProfileDetail { BetTypeId = quiniela.Id, TWinAmountFirst = 60, TWinAmountSecond = 8, TWinAmountThird = 4 });
            prices.Details.Add(new ValuePaymentProfileDetail { BetTypeId = pale.Id, TWinAmount = 1000 });
            // A lottery-specific row for Leidsa pale; the scrutiny test expects it to win over the
            // general 1000 row and pay 1500 per unit.
            prices.Details.Add(new ValuePaymentProfileDetail { LotteryId = leidsa.Id, BetTypeId = pale.Id, TWinAmount = 1500 });
            storingCenter.ValuePaymentProfile = prices;
            entities.CreateObjectSet<ValuePaymentProfile>().AddObject(prices);
            entities.SaveChanges();
            bets = new BetService(entities, membership);
            scrutiny = new BetScrutinyService(entities);
        }

        /// <summary>
        /// Uses the draw date for both Date and DateDrawing, copies the ticket status onto every
        /// play, and saves right away. Tests that need a play with another status change it on the
        /// returned object afterwards.
        /// </summary>
        private Bet Ticket(DateTime drawDate, Enumerations.BetItemStatus status, params BetDetail[] plays)
        {
            var bet = new Bet { Date = drawDate, DateDrawing = drawDate, Status = (byte)status, Terminal = terminal, SportBook = sportBook, StoringCenter = storingCenter };
            foreach (var play in plays)
            {
                play.Status = (byte)status;
                bet.BetDetails.Add(play);
            }
            entities.CreateObjectSet<Bet>().AddObject(bet);
            entities.SaveChanges();
            return bet;
        }

        /// <summary>
        /// A play without an amount stakes 10.
        /// </summary>
        private BetDetail Play(Lottery lottery, BetType betType, string numbers, decimal amount = 10)
        {
            return new BetDetail { Lottery = lottery, BetType = betType, Numbers = numbers, Amount = amount };
        }

        private void RecordResult(Lottery lottery, DateTime date, string numbers)
        {
            entities.CreateObjectSet<Result>().AddObject(new Result { Lottery = lottery, Date = date, Numbers = numbers });
            entities.SaveChanges();
        }

        [Fact]
        public void TicketQueries()
        {
            var today = DateTime.Today;
            var pending = Ticket(today, Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"), Play(leidsa, pale, "12 34"));
            var winner = Ticket(today.AddDays(-2), Enumerations.BetItemStatus.Winner, Play(leidsa, quiniela, "12"));
            var old = Ticket(today.AddDays(-9), Enumerations.BetItemStatus.Paid, Play(nacional, quiniela, "55"));
            // Belongs to another storing center and has no terminal or plays; it checks that the
            // date query spans all centers and the center query does not.
            var elsewhere = new Bet { Date = today, DateDrawing = today, Status = (byte)Enumerations.BetItemStatus.Loser, StoringCenter = new StoringCenter() };
            entities.CreateObjectSet<Bet>().AddObject(elsewhere);
            entities.SaveChanges();

            // Only today's tickets are returned; winner and old fall on earlier days.
            Assert.Equal(new[] { pending, elsewhere }, bets.GetBets(today));
            Assert.Equal(new[] { pending, winner, old }, bets.GetBets(storingCenter.Id));
            Assert.Equal(new[] { pending }, bets.GetPendingBetsByDate(today));
            Assert.Empty(bets.GetPendingBetsByDate(today.AddDays(1)));
            // The seven-day window reaches winner, two days back, but not old, nine days back.
            Assert.Equal(new[] { winner }, bets.GetWinnerBetsByTimeSpan(7));
            // The paid ticket is expected here next to the winner, so this range query counts Paid
            // tickets too.
            Assert.Equal(new[] { winner, old }, bets.GetWinnerBetsByDateRange(today.AddDays(-10), today));
            // Three plays fall in the last seven days: two on pending and one on winner, and the
            // test expects three entries.
            Assert.Equal(3, bets.GetBetTypesByTimeSpan(7).Count());

            int found;
            // Nacional quiniela plays in the last ten days are pending's "12" and old's "55", so
            // found is 2.
            var parameters = new GetBetsParameters { StartDate = today.AddDays(-10), EndDate = today, LotteryId = nacional.Id, BetTypeId = quiniela.Id };
            // Page 1 with size 1, sorted by Numbers descending, holds only "55".
            var page = bets.GetBets(1, 1, "Numbers", "desc", parameters, out found).ToList();
            Assert.Equal(2, found);
            Assert.Equal("55", page.Single().Numbers);
            parameters.Numbers = "12";
            // Adding the number filter leaves one play, and its Bet must be the same pending
            // object.
            Assert.Same(pending, bets.GetBets(1, 10, "Id", "asc", parameters, out found).Single().Bet);
        }

        [Fact]
        public void VoidBetChecksTicketAdministratorStatusAndDraw()
        {
            var tomorrow = DateTime.Today.AddDays(1);
            var bet = Ticket(tomorrow, Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"), Play(leidsa, quiniela, "34"));
            var drawn = Ticket(DateTime.Today.AddDays(-1), Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"));
            var lost = Ticket(tomorrow, Enumerations.BetItemStatus.Loser, Play(nacional, quiniela, "12"));

            // No ticket has Id 999.
            Assert.Equal(VoidBetResult.BetDoNotExists, bets.VoidBet(999, "cajero", adminId, "secret", false).Result);
            Assert.Equal(VoidBetResult.AdministratorCredentialsAreInvalid, bets.VoidBet(bet.Id, "cajero", adminId, "wrong", false).Result);
            // The right password with an unknown user key still fails.
            Assert.Equal(VoidBetResult.AdministratorCredentialsAreInvalid, bets.VoidBet(bet.Id, "cajero", Guid.NewGuid(), "secret", false).Result);
            Assert.Equal(VoidBetResult.BetIsNotPending, bets.VoidBet(lost.Id, "cajero", adminId, "secret", false).Result);
            // With the last flag true and empty credentials, the call still reaches the draw
            // check: yesterday's draw is closed.
            Assert.Equal(VoidBetResult.LotteriesAlreadyClosed, bets.VoidBet(drawn.Id, "cajero", Guid.Empty, null, true).Result);
            // None of the failed attempts changed the ticket.
            Assert.Equal((byte)Enumerations.BetItemStatus.Pending, bet.Status);

            var voided = bets.VoidBet(bet.Id, "cajero", adminId, "secret", false);

            Assert.Equal(VoidBetResult.Success, voided.Result);
            Assert.Equal(bet.Id, voided.BetId);
            // ModifiedBy records the user name given to VoidBet.
            Assert.Equal("cajero", bets.GetBet(bet.Id).ModifiedBy);
            Assert.Equal((byte)Enumerations.BetItemStatus.Deleted, bet.Status);
            // Voiding marks the ticket and each of its plays Deleted.
            Assert.All(bet.BetDetails, d => Assert.Equal((byte)Enumerations.BetItemStatus.Deleted, d.Status));
        }

        [Fact]
        public void PayBetPaysWinnersOnce()
        {
            var winning = Play(nacional, quiniela, "12");
            var losing = Play(nacional, quiniela, "34");
            var bet = Ticket(DateTime.Today, Enumerations.BetItemStatus.Winner, winning, losing);
            // Set after saving, so the winning ticket carries one losing play.
            losing.Status = (byte)Enumerations.BetItemStatus.Loser;
            var lost = Ticket(DateTime.Today, Enumerations.BetItemStatus.Loser, Play(nacional, quiniela, "99"));

            Assert.Equal(PayBetResult.BetDoNotExists, bets.PayBet(999, "cajero", adminId, "secret", false).Result);
            Assert.Equal(PayBetResult.AdministratorCredentialsAreInvalid, bets.PayBet(bet.Id, "cajero", adminId, "wrong", false).Result);
            Assert.Equal(PayBetResult.TicketIsNotWinner, bets.PayBet(lost.Id, "cajero", adminId, "secret", false).Result);
            Assert.Equal(PayBetResult.Success, bets.PayBet(bet.Id, "cajero", adminId, "secret", false).Result);
            // A second payment, even with the credential flag set, reports the ticket as already
            // paid.
            Assert.Equal(PayBetResult.TicketWasAlreadyPaid, bets.PayBet(bet.Id, "cajero", Guid.Empty, null, true).Result);

            Assert.Equal((byte)Enumerations.BetItemStatus.Paid, bet.Status);
            // Paying changes only the ticket status; each play keeps its own.
            Assert.Equal((byte)Enumerations.BetItemStatus.Winner, winning.Status);
            Assert.Equal((byte)Enumerations.BetItemStatus.Loser, losing.Status);
        }

        [Fact]
        public void ScrutinyPaysByPositionAndNumberCountAndWaitsForResults()
        {
            var day = DateTime.Today.AddDays(-1);
            // "34" is second in the result "12 34 56", so at stake 5 it pays 8 * 5 = 40.
            var second = Play(nacional, quiniela, "34", 5);
            // Both pale numbers appear in Leidsa's result, in another order, so at stake 2 it pays
            // 1500 * 2 = 3000.
            var twoNumbers = Play(leidsa, pale, "56 12", 2);
            var winner = Ticket(day, Enumerations.BetItemStatus.Pending, second, twoNumbers, Play(nacional, quiniela, "99"));
            // Nacional pale "12 99" misses 99, so the whole ticket loses.
            var loser = Ticket(day, Enumerations.BetItemStatus.Pending, Play(nacional, pale, "12 99"));
            // No result is recorded for this lottery, so this ticket has to stay pending.
            var waiting = Ticket(day, Enumerations.BetItemStatus.Pending, Play(new Lottery { Name = "Real" }, quiniela, "12"));
            RecordResult(nacional, day, "12 34 56");
            RecordResult(leidsa, day, "12 34 56");

            Assert.True(scrutiny.DateIsPendingToScrutinize(day));
            // Expected to return false for this day, on which one ticket still lacks a result.
            Assert.False(scrutiny.MakeBetScrutinyByDate(day));

            Assert.Equal((byte)Enumerations.BetItemStatus.Winner, winner.Status);
            Assert.Equal(8 * 5, second.WinnerAmount);
            Assert.Equal(1500 * 2, twoNumbers.WinnerAmount);
            // The ticket total is the sum of its winning plays: 40 + 3000.
            Assert.Equal(40 + 3000, winner.WinnerAmount);
            // The third play, "99", is not in the result.
            Assert.Equal((byte)Enumerations.BetItemStatus.Loser, winner.BetDetails.Last().Status);
            Assert.Equal((byte)Enumerations.BetItemStatus.Loser, loser.Status);
            Assert.Equal((byte)Enumerations.BetItemStatus.Pending, waiting.Status);
            // The day stays pending while the waiting ticket is unresolved.
            Assert.True(scrutiny.DateIsPendingToScrutinize(day));
            // Today has no tickets.
            Assert.False(scrutiny.DateIsPendingToScrutinize(DateTime.Today));
        }

        [Fact]
        public void PendingDaysNameTheLotteriesWithoutResult()
        {
            var today = DateTime.Today;
            // Three days back Nacional has a result but Leidsa has none.
            Ticket(today.AddDays(-3), Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"), Play(leidsa, quiniela, "12"));
            var offline = Ticket(today.AddDays(-3), Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "34"));
            // Set after saving; this ticket counts as offline for its day.
            offline.IsOffLine = true;
            var voided = Play(new Lottery { Name = "Real" }, quiniela, "12");
            Ticket(today.AddDays(-1), Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"), voided);
            // Marked Deleted after saving, so its lottery, which has no result, is not reported as
            // missing.
            voided.Status = (byte)Enumerations.BetItemStatus.Deleted;
            Ticket(today, Enumerations.BetItemStatus.Pending, Play(nacional, quiniela, "12"));
            RecordResult(nacional, today.AddDays(-3), "12 34 56");

            var days = scrutiny.GetPendingDaysToScrutinize(2).ToList();

            // Today's ticket is not among the returned days.
            Assert.Equal(new[] { today.AddDays(-3), today.AddDays(-1) }, days.Select(d => d.Date));
            Assert.Equal(1, days[0].OnlineTicketsToScrute);
            Assert.Equal(1, days[0].OfflineTicketsToScrute);
            Assert.Equal(1, days[0].ResultsForDay);
            // Only the lottery without a result that day is named.
            Assert.Equal("Leidsa", days[0].MissingLotteries);
            // Nacional has no result one day back, and the deleted Real play is left out.
            Assert.Equal("Nacional", days[1].MissingLotteries);
        }
    }
}
