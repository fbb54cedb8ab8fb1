/*
 * Checks model helpers on plain objects with no store: status and info texts, lottery day and
 * close-time checks, data-annotation errors, incompatible bet-type pairs, restricted-number
 * sorting and navigation across the ticket object graph. No fact shares state with another.
 */
using System;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto.Extensions;
using Xunit;

namespace BrineRia.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Every day plays and every day has the same close time, so close checks give the same
        /// answer on whatever day the run happens; null leaves every close time unset.
        /// </summary>
        private static Lottery AllWeekLottery(TimeSpan? closeTime)
        {
            return new Lottery
            {
                Name = "Nacional", PrintName = "NACIONAL", DisplayName = "NAC", DigitsPerPrize = 2, PrizesNumber = 3,
                Sun = true, Mon = true, Tue = true, Wed = true, Thu = true, Fri = true, Sat = true,
                CloseTimeSun = closeTime, CloseTimeMon = closeTime, CloseTimeTue = closeTime, CloseTimeWed = closeTime,
                CloseTimeThu = closeTime, CloseTimeFri = closeTime, CloseTimeSat = closeTime
            };
        }

        [Fact]
        public void StatusTextsNameEveryKnownStatus()
        {
            // Without the flag only keys 1 to 4 appear, in that order; passing true adds key 0
            // with the voided text.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Enumerations.GetBetItemStatus(false).Keys);
            Assert.Equal("Anulada", Enumerations.GetBetItemStatus(true)["0"]);

            Assert.Equal("Pagada", new Bet { Status = (byte)Enumerations.BetItemStatus.Paid }.StatusToString());
            // Unknown values, here status 9 and info 7, fall back to the undefined text instead of
            // throwing.
            Assert.Equal("Indefinido", new Bet { Status = 9 }.StatusToString());
            Assert.Equal("Loterias ya cerradas", new Bet { AdditionalInfoId = 1 }.AdditionalInfoToString());
            Assert.Equal("Indefinido", new Bet { AdditionalInfoId = 7 }.AdditionalInfoToString());

            Assert.Equal("Ganador", new BetDetail { Status = 2 }.StatusToString());
            Assert.Equal("Indefinido", new BetDetail { Status = 9 }.StatusToString());
            Assert.Equal("Indefinido", new BetDetail().StatusToString());
        }

        [Fact]
        public void LotteryDaysAndCloseTimes()
        {
            // Days never assigned stay false, so Sunday is disabled here even though only Saturday
            // was set explicitly.
            var weekdaysOnly = new Lottery { Mon = true, Sat = false };
            Assert.True(weekdaysOnly.IsEnabled(DayOfWeek.Monday));
            Assert.False(weekdaysOnly.IsEnabled(DayOfWeek.Saturday));
            Assert.False(weekdaysOnly.IsEnabled(DayOfWeek.Sunday));
            Assert.Equal("La loteria no juega hoy", new Lottery().GetCloseStatus());

            // A close time one tick before midnight is still ahead at any moment of the day, so
            // this lottery reads as open whenever the run happens.
            var open = AllWeekLottery(TimeSpan.FromDays(1) - TimeSpan.FromTicks(1));
            Assert.False(open.IsClosed());
            Assert.Equal("La loteria no ha cerrado", open.GetCloseStatus());

            // A close time of zero has always passed, and a missing close time counts as closed as
            // well, with the same closed text.
            Assert.True(AllWeekLottery(TimeSpan.Zero).IsClosed());
            var withoutCloseTime = AllWeekLottery(null);
            Assert.True(withoutCloseTime.IsClosed());
            Assert.Equal("La loteria ya cerro", withoutCloseTime.GetCloseStatus());
        }

        [Fact]
        public void MetadataErrorsAreReportedByProperty()
        {
            Assert.Empty(DataAnnotationsValidation.GetErrors(AllWeekLottery(null)));

            // An empty name and 101 prizes each yield one error tied to its property and to the
            // validated object; the prize error states the range 1 to 100.
            var invalid = AllWeekLottery(null);
            invalid.Name = "";
            invalid.PrizesNumber = 101;
            var errors = DataAnnotationsValidation.GetErrors(invalid).ToList();

            Assert.Equal(new[] { "Name", "PrizesNumber" }, errors.Select(e => e.PropertyName).OrderBy(n => n));
            Assert.All(errors, e => Assert.Same(invalid, e.Object));
            Assert.Contains(errors, e => e.ErrorMessage == "Debe insertar un valor entre 1 y 100");
        }

        [Fact]
        public void IncompatibleBetIsRelatedToBothOfItsBetTypes()
        {
            var pair = new IncompatibleBet { BaseBetType = new BetType { Id = 1 }, AssociatedBetType = new BetType { Id = 2 } };

            Assert.True(pair.IsRelatedTo(1));
            Assert.True(pair.IsRelatedTo(2));
            Assert.False(pair.IsRelatedTo(3));
        }

        [Fact]
        public void RestrictedNumberLotteriesAreSorted()
        {
            // The space-separated ids are rewritten in ascending order, 3 1 2 becoming 1 2 3.
            var restricted = new RestrictedNumber { LottoId = "3 1 2" };

            restricted.SortLottoId();

            Assert.Equal("1 2 3", restricted.LottoId);
        }

        [Fact]
        public void TicketGraphIsNavigableBothWays()
        {
            // Only child-side references are set, yet the parent collections must contain the
            // children, so fixup runs from the child end. The play linked by its Bet property and
            // the one added to BetDetails both appear.
            var storingCenter = new StoringCenter { Name = "Centro" };
            var sportBook = new SportBook { Name = "Banca", StoringCenter = storingCenter };
            var terminal = new Terminal { SportBook = sportBook, StoringCenter = storingCenter };
            var bet = new Bet { Terminal = terminal, SportBook = sportBook, StoringCenter = storingCenter };
            var play = new BetDetail { Bet = bet, Numbers = "12" };
            bet.BetDetails.Add(new BetDetail { Numbers = "34" });

            Assert.Equal(new[] { "12", "34" }, bet.BetDetails.Select(d => d.Numbers));
            Assert.Same(bet, play.Bet);
            Assert.Same(bet, terminal.LotBets.Single());
            Assert.Same(bet, storingCenter.Bets.Single());
            Assert.Same(terminal, storingCenter.Terminals.Single());
            Assert.Same(sportBook, storingCenter.SportBooks.Single());
            Assert.Same(storingCenter, bet.Terminal.SportBook.StoringCenter);
        }
    }
}
