/*
 * Tests the lottery configuration services against an in-memory store that each test gets fresh.
 * Rows are seeded through the service under test or straight into the store with Stored. They are
 * then read back through the service or the store to show what a call wrote. Beyond plain add,
 * update, list and delete, the tests fix the rules the services keep: how validation errors are
 * reported, one result per lottery and day, sorted lottery ids on restricted numbers, unordered
 * incompatibility pairs and soft deletion of bet details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRia.Core.Services.Lotto;
using BrineRia.Model;
using Xunit;
using xVal.ServerSide;

namespace BrineRia.Tests
{
    public class LottoConfigurationTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so this store starts empty each time.
        /// </summary>
        private readonly InMemoryLottoEntities entities = new InMemoryLottoEntities();

        private T Stored<T>(T entity) where T : class
        {
            entities.CreateObjectSet<T>().AddObject(entity);
            entities.SaveChanges();
            return entity;
        }

        /// <summary>
        /// Fills the lottery's fields with fixed values so that only the name varies between tests;
        /// an empty name is what WritesWithMetadataErrorsAreRefused uses to trigger validation
        /// errors.
        /// </summary>
        private static Lottery NewLottery(string name)
        {
            return new Lottery { Name = name, PrintName = name, DisplayName = "LOT", DigitsPerPrize = 2, PrizesNumber = 3 };
        }

        private static BetType NewBetType(string name)
        {
            return new BetType { Name = name, Shortcut = name, Lottos = 1, Maximum = 100, MaximumOffLine = 50 };
        }

        /// <summary>
        /// AddLotto is called for its effect, not a result, and the new Id is read from the list.
        /// DeleteLotto of id + 1 returns false because the fresh store holds just this one lottery.
        /// </summary>
        [Fact]
        public void LotteryIsAddedRenamedListedAndDeleted()
        {
            var service = new LottoService(entities);
            service.AddLotto(NewLottery("Nacional"));
            var id = service.GetLotteries().Single().Id;

            var edit = NewLottery("Leidsa");
            edit.Id = id;
            edit.CloseTimeMon = TimeSpan.FromHours(20);
            // The update is a new object carrying the stored Id; reading back the name and
            // CloseTimeMon shows both were copied.
            Assert.True(service.UpdateLotto(edit));
            Assert.Equal("Leidsa", service.GetLotto(id).Name);
            Assert.Equal(TimeSpan.FromHours(20), service.GetLotto(id).CloseTimeMon);

            Assert.True(service.DeleteLotto(id));
            Assert.Empty(service.GetLotteries());
            Assert.False(service.DeleteLotto(id + 1));
        }

        /// <summary>
        /// The services report validation errors differently. AddLotto throws RulesException,
        /// UpdateLotto returns false and keeps the stored name, and AddSurplus returns false for a
        /// Maximum of 0. The store checks show nothing is written in any of the three cases.
        /// </summary>
        [Fact]
        public void WritesWithMetadataErrorsAreRefused()
        {
            var lottos = new LottoService(entities);
            Assert.Throws<RulesException>(() => lottos.AddLotto(NewLottery("")));
            Assert.Empty(entities.CreateObjectSet<Lottery>());

            var lottery = Stored(NewLottery("Nacional"));
            var edit = NewLottery("");
            edit.Id = lottery.Id;
            Assert.False(lottos.UpdateLotto(edit));
            Assert.Equal("Nacional", lottery.Name);

            var surpluses = new SurplusService(entities);
            Assert.False(surpluses.AddSurplus(new Surplus { Order = 1, Maximum = 0 }));
            Assert.Empty(entities.CreateObjectSet<Surplus>());
        }

        [Fact]
        public void BetTypeIsAddedUpdatedGivenItsLotteriesAndDeleted()
        {
            var service = new BetTypeService(entities);
            var first = Stored(NewLottery("Uno"));
            var second = Stored(NewLottery("Dos"));
            Assert.True(service.AddBetType(NewBetType("Quiniela")));
            var id = service.GetBetTypes().Single().Id;

            var edit = NewBetType("Pale");
            edit.Id = id;
            edit.Maximum = 200;
            Assert.True(service.UpdateBetType(edit));
            Assert.Equal(200, service.GetBetType(id).Maximum);

            // UpdateLotteryCompatibilities takes the bet type's id, then the compatible and then
            // the mandatory lottery ids. It replaces both sets rather than adding to them: after
            // the second call only second stays compatible and none is mandatory.
            service.UpdateLotteryCompatibilities(id, new[] { first.Id, second.Id }, new[] { first.Id });
            service.UpdateLotteryCompatibilities(id, new[] { second.Id }, new int[0]);
            Assert.Same(second, service.GetBetType(id).CompatibleLotteries.Single());
            Assert.Empty(service.GetBetType(id).MandatoryLotteries);

            Assert.True(service.DeleteBetType(id));
            Assert.Empty(service.GetBetTypes());
        }

        /// <summary>
        /// GetResults is overloaded. A DateTime filters by day, so the 20:00 result is found from
        /// midnight today; an int filters by lottery id. GetResult needs both. After the update
        /// moves the result to the other lottery, the old lottery finds nothing for today.
        /// </summary>
        [Fact]
        public void ResultIsAddedFoundUpdatedAndDeleted()
        {
            var service = new ResultService(entities);
            var lottery = Stored(NewLottery("Nacional"));
            var other = Stored(NewLottery("Leidsa"));
            var today = DateTime.Today;
            Assert.True(service.AddResult(new Result { Lottery = lottery, Date = today.AddHours(20), Numbers = "12 34 56" }));
            var id = service.GetResults().Single().Id;

            Assert.Equal(id, service.GetResults(today).Single().Id);
            Assert.Empty(service.GetResults(today.AddDays(1)));
            Assert.Equal(id, service.GetResults(lottery.Id).Single().Id);
            Assert.Equal(id, service.GetResult(lottery.Id, today).Id);

            Assert.True(service.UpdateResult(new Result { Id = id, Lottery = other, Date = today, Numbers = "01 02 03" }));
            Assert.Equal("01 02 03", service.GetResult(other.Id, today).Numbers);
            Assert.Null(service.GetResult(lottery.Id, today));

            Assert.True(service.DeleteResult(id));
            Assert.Empty(service.GetResults());
            Assert.False(service.DeleteResult(id));
        }

        /// <summary>
        /// A result is unique per lottery and calendar day. A second Nacional result later the same
        /// day is refused, and so is moving Leidsa's result onto Nacional's day. Updating a result
        /// within its own lottery and day is allowed, so the check does not count a result against
        /// itself. The next day is free, leaving 3 results.
        /// </summary>
        [Fact]
        public void OneResultPerLotteryAndDay()
        {
            var service = new ResultService(entities);
            var lottery = Stored(NewLottery("Nacional"));
            var today = DateTime.Today;
            Assert.True(service.AddResult(new Result { Lottery = lottery, Date = today, Numbers = "12 34 56" }));

            Assert.False(service.AddResult(new Result { Lottery = lottery, Date = today.AddHours(21), Numbers = "01 02 03" }));
            var leidsa = new Result { Lottery = Stored(NewLottery("Leidsa")), Date = today, Numbers = "01 02 03" };
            Assert.True(service.AddResult(leidsa));
            Assert.False(service.UpdateResult(new Result { Id = leidsa.Id, Lottery = lottery, Date = today.AddHours(5), Numbers = "01 02 03" }));
            Assert.True(service.UpdateResult(new Result { Id = leidsa.Id, Lottery = leidsa.Lottery, Date = today, Numbers = "04 05 06" }));
            Assert.True(service.AddResult(new Result { Lottery = lottery, Date = today.AddDays(1), Numbers = "01 02 03" }));
            Assert.Equal(3, service.GetResults().Count());
        }

        /// <summary>
        /// Plain surplus round trip; reading back the Maximum of 900 shows the update was applied.
        /// </summary>
        [Fact]
        public void SurplusIsAddedUpdatedListedAndDeleted()
        {
            var service = new SurplusService(entities);
            Assert.True(service.AddSurplus(new Surplus { Order = 1, Maximum = 500 }));
            var id = service.GetSurpluses().Single().Id;

            Assert.True(service.UpdateSurplus(new Surplus { Id = id, Order = 2, Maximum = 900 }));
            Assert.Equal(900, service.GetSurplus(id).Maximum);

            Assert.True(service.DeleteSurplus(id));
            Assert.Empty(service.GetSurpluses());
        }

        /// <summary>
        /// Entity keys are strings of a prefix plus an id, S for a storing center and T for a
        /// terminal, as the asserts on the stored entities show. LottoId is a space-separated list
        /// of lottery ids that the service sorts, so 3 1 2 is stored as 1 2 3 and 5 4 as 4 5.
        /// </summary>
        [Fact]
        public void RestrictedNumberKeepsSortedLotteriesAndReplacesItsEntities()
        {
            var service = new RestrictedNumberService(entities);
            var storingCenter = Stored(new StoringCenter { Name = "Centro" });
            var terminal = Stored(new Terminal());
            var restricted = new RestrictedNumber { Number = "25", LottoId = "3 1 2", Date = DateTime.Today, FinalDate = DateTime.Today.AddDays(7), MaxAmount = 100 };
            Assert.True(service.AddRestrictedNumber(restricted, new[] { "S" + storingCenter.Id, "T" + terminal.Id }));

            var stored = service.GetRestrictedNumbers().Single();
            Assert.Equal("1 2 3", stored.LottoId);
            Assert.Same(storingCenter, stored.Entities.Single(e => e.StoringCenter != null).StoringCenter);
            Assert.Same(terminal, stored.Entities.Single(e => e.Terminal != null).Terminal);

            var edit = new RestrictedNumber { Id = stored.Id, Number = "52", LottoId = "5 4", Date = DateTime.Today, FinalDate = DateTime.Today, MaxAmount = 50 };
            // The update writes its values onto the tracked number and replaces its entity set.
            // The store, not just the number's collection, ends with a single entity, the terminal
            // one, so the storing-center entity was removed.
            Assert.True(service.UpdateRestrictedNumber(edit, new[] { "T" + terminal.Id }));
            Assert.Equal("4 5", stored.LottoId);
            Assert.Equal("52", stored.Number);
            Assert.Same(terminal, entities.CreateObjectSet<RestrictedNumberEntity>().Single().Terminal);
            Assert.Same(stored.Entities.Single(), entities.CreateObjectSet<RestrictedNumberEntity>().Single());

            Assert.True(service.DeleteRestrictedNumber(stored.Id));
            Assert.Empty(service.GetRestrictedNumbers());
        }

        /// <summary>
        /// A pair of bet types is stored once whatever the order of arguments, so quiniela against
        /// pale is refused after pale against quiniela. Quiniela is the second argument in both
        /// added pairs and is what BaseBetType returns. DeleteIncompatibleBets removes the pairs
        /// that name a bet type. The test expects the first listed pair to be pale against
        /// quiniela, leaving the tripleta pair to delete. Once no pair remains, the call for
        /// quiniela returns false.
        /// </summary>
        [Fact]
        public void IncompatibleBetTypesAreAddedOnceAndDeleted()
        {
            var service = new IncompatibleBetService(entities);
            var quiniela = Stored(NewBetType("Quiniela"));
            var pale = Stored(NewBetType("Pale"));
            var tripleta = Stored(NewBetType("Tripleta"));

            Assert.True(service.AddIncompatibleBetType(pale.Id, quiniela.Id));
            Assert.False(service.AddIncompatibleBetType(quiniela.Id, pale.Id));
            Assert.True(service.AddIncompatibleBetType(tripleta.Id, quiniela.Id));
            var pair = service.GetIncompatibleBetTypes().First();
            Assert.Same(quiniela, service.GetIncompatibleBetType(pair.Id).BaseBetType);
            Assert.NotEqual(default(DateTime), pair.CreationDate);

            Assert.True(service.DeleteIncompatibleBetType(pair.Id));
            Assert.Single(service.GetIncompatibleBetTypes());
            Assert.True(service.DeleteIncompatibleBets(tripleta.Id));
            Assert.Empty(service.GetIncompatibleBetTypes());
            Assert.False(service.DeleteIncompatibleBets(quiniela.Id));
        }

        /// <summary>
        /// UpdateBetCompatibilities replaces quiniela's set with the given ids. The pale pair is
        /// dropped, superPale is added with quiniela as base, and the existing tripleta pair is
        /// kept without a duplicate, leaving 2 pairs in all. VerifyIncompatibleBetType finds a pair
        /// from either side.
        /// </summary>
        [Fact]
        public void IncompatibilitySetIsReplacedAndFoundFromEitherSide()
        {
            var service = new IncompatibleBetService(entities);
            var quiniela = Stored(NewBetType("Quiniela"));
            var pale = Stored(NewBetType("Pale"));
            var tripleta = Stored(NewBetType("Tripleta"));
            var superPale = Stored(NewBetType("SuperPale"));
            service.AddIncompatibleBetType(quiniela.Id, pale.Id);
            service.AddIncompatibleBetType(tripleta.Id, quiniela.Id);

            Assert.True(service.UpdateBetCompatibilities(quiniela.Id, new List<int> { tripleta.Id, superPale.Id }));

            Assert.False(service.VerifyIncompatibleBetType(pale.Id, quiniela.Id));
            Assert.True(service.VerifyIncompatibleBetType(quiniela.Id, superPale.Id));
            Assert.True(service.VerifyIncompatibleBetType(superPale.Id, quiniela.Id));
            Assert.True(service.VerifyIncompatibleBetType(tripleta.Id, quiniela.Id));
            Assert.Equal(2, service.GetIncompatibleBetTypes(quiniela.Id).Count());
            Assert.Same(quiniela, service.GetIncompatibleBetTypes(superPale.Id).Single().BaseBetType);
            Assert.Same(quiniela, service.GetIncompatibleBetTypes(tripleta.Id).Single().BaseBetType);
            Assert.Empty(service.GetIncompatibleBetTypes(pale.Id));
            Assert.Equal(2, service.GetIncompatibleBetTypes().Count());
        }

        /// <summary>
        /// A new bet detail gets status Pending, and UpdateBet copies numbers and lottery onto the
        /// tracked detail. DeleteBet marks the detail Deleted without removing it, so the
        /// unfiltered list still holds it, while the list for another bet id is empty.
        /// </summary>
        [Fact]
        public void BetDetailIsAddedPendingUpdatedAndVoided()
        {
            var service = new BetDetailService(entities);
            var bet = Stored(new Bet());
            var lottery = Stored(NewLottery("Nacional"));
            var betType = Stored(NewBetType("Quiniela"));
            Assert.True(service.AddBetDetail(new BetDetail { Bet = bet, Lottery = lottery, BetType = betType, Numbers = "12", Amount = 10 }));
            var detail = service.GetBetDetails(bet.Id).Single();
            Assert.Equal((byte)Enumerations.BetItemStatus.Pending, detail.Status);

            var other = Stored(NewLottery("Leidsa"));
            Assert.True(service.UpdateBet(new BetDetail { Id = detail.Id, Lottery = other, BetType = betType, Numbers = "34", Amount = 20 }));
            Assert.Equal("34", service.GetBetDetail(detail.Id).Numbers);
            Assert.Same(other, detail.Lottery);

            service.DeleteBet(detail.Id);
            Assert.Equal((byte)Enumerations.BetItemStatus.Deleted, service.GetBetDetails().Single().Status);
            Assert.Empty(service.GetBetDetails(bet.Id + 1));
        }
    }
}
