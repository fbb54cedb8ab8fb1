/*
 * Drives the commission, value-payment and bet-type limit profile services against an in-memory
 * entity store. Each fact adds a profile, finds it through the paged search, replaces its detail
 * rows twice and deletes it, checking what the store holds. xUnit builds a new instance per fact,
 * so each fact gets a fresh store and ids start over.
 */
using System;
using System.Linq;
using BrineRia.Core.Services.Lotto;
using BrineRia.Model;
using BrineRia.Model.Lotto;
using xVal.ServerSide;
using Xunit;

namespace BrineRia.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Status byte every newly added profile must carry.
        /// </summary>
        private const byte Active = (byte)Enumerations.BaseStatus.Active;

        private readonly InMemoryLottoEntities entities = new InMemoryLottoEntities();

        /// <summary>
        /// One commission line for bet type 2 with a fixed terminal commission of 10; a null
        /// lottery id is passed on as is.
        /// </summary>
        private static LotteryCommissionDetailDTO Commission(int? lotteryId, double? userCommission)
        {
            return new LotteryCommissionDetailDTO { LotteryId = lotteryId, BetTypeId = 2, UserCommission = userCommission, TerminalCommission = 10 };
        }

        [Fact]
        public void CommissionProfileIsAddedFoundGivenDetailsAndDeleted()
        {
            var service = new CommissionService(entities);
            // An empty name is rejected with a rules exception before anything is stored.
            Assert.Throws<RulesException>(() => service.AddCommissionProfile(new CommissionProfile { Profile = "" }));
            var profile = new CommissionProfile { Profile = "Bancas del norte", CreatedBy = "ana", ModifiedBy = "ana" };
            // Taken before the add so the creation date can be bounded between this moment and the
            // check.
            var before = DateTime.Now;
            service.AddCommissionProfile(profile);
            int found;

            // The search text matches part of the name; paging is page 1 of size 10 sorted by
            // Profile.
            Assert.Same(profile, service.GetCommissionProfiles(1, 10, "Profile", "asc", "norte", out found).Single());
            Assert.Equal(Active, profile.Status);
            Assert.Equal(profile.CreationDate, profile.ModifiedDate);
            Assert.InRange(profile.CreationDate, before, DateTime.Now);
            Assert.Equal("ana", profile.CreatedBy);

            // The second update replaces the first rather than adding to it: exactly two rows
            // remain, 7 then 3, and the earlier 5 is gone. Every row keeps the terminal commission
            // of 10 and has a nonzero id, so ids are assigned on save.
            service.UpdateProfileDetails(profile.Id, new[] { Commission(1, 5) });
            service.UpdateProfileDetails(profile.Id, new[] { Commission(1, 7), Commission(null, 3) });
            var details = entities.CreateObjectSet<CommissionProfileDetail>().ToList();
            Assert.Equal(details, service.GetCommissionProfile(profile.Id).Details);
            Assert.Equal(new double?[] { 7, 3 }, details.Select(d => d.UserCommission));
            Assert.All(details, d => Assert.Equal(10, d.TerminalCommission));
            Assert.DoesNotContain(details, d => d.Id == 0);

            // Delete returns true for an existing profile and false for an unknown id. Afterwards
            // the profile is gone even from an unfiltered search.
            Assert.True(service.DeleteCommissionProfile(profile.Id));
            Assert.Empty(service.GetCommissionProfiles(1, 10, "Profile", "asc", null, out found));
            Assert.False(service.DeleteCommissionProfile(profile.Id + 1));
        }

        [Fact]
        public void ValuePaymentProfileIsAddedFoundGivenDetailsAndDeleted()
        {
            var service = new ValuePaymentService(entities);
            var profile = new ValuePaymentProfile { Profile = "Premios altos" };
            service.AddValuePaymentProfile(profile);
            int found;
            Assert.Same(profile, service.GetValuePaymentProfiles(1, 10, "Id", "asc", "altos", out found).Single());
            Assert.Equal(Active, profile.Status);

            // The second call again replaces the single earlier row. Fields left out stay null, as
            // the second line's amounts show, and a negative direct-bets count of -3 is stored
            // unchanged.
            service.UpdateProfileDetails(profile.Id, new[] { new ValuePaymentProfileDetailDTO { LotteryId = 1, BetTypeId = 2, TWinAmountFirst = 60 } });
            service.UpdateProfileDetails(profile.Id, new[]
            {
                new ValuePaymentProfileDetailDTO { LotteryId = 1, BetTypeId = 2, TWinAmountFirst = 70, TWinAlterAmount = 5, TWinDirectBets = -3 },
                new ValuePaymentProfileDetailDTO { LotteryId = 1, BetTypeId = 3, TWinAmount = 800 }
            });
            var details = entities.CreateObjectSet<ValuePaymentProfileDetail>().ToList();
            Assert.Equal(details, service.GetValuePaymentProfile(profile.Id).Details);
            Assert.Equal(new decimal?[] { 70, null }, details.Select(d => d.TWinAmountFirst));
            Assert.Equal(new decimal?[] { 5, null }, details.Select(d => d.TWinAlterAmount));
            Assert.Equal((short)-3, details[0].TWinDirectBets);
            Assert.Equal(800, details[1].TWinAmount);
            Assert.DoesNotContain(details, d => d.Id == 0);

            Assert.True(service.DeleteValuePaymentProfile(profile.Id));
            Assert.Empty(service.GetValuePaymentProfiles(1, 10, "Id", "asc", null, out found));
            Assert.False(service.DeleteValuePaymentProfile(profile.Id + 1));
        }

        [Fact]
        public void LimitBetTypeProfileIsAddedFoundGivenDetailsAndDeleted()
        {
            var service = new LimitBetTypeService(entities);
            // A 31-character name is rejected, so the name length limit lies below that.
            Assert.Throws<RulesException>(() => service.AddLimitBetTypeProfile(new LimitBetTypeProfile { Profile = new string('x', 31) }));
            var profile = new LimitBetTypeProfile { Profile = "Limite general" };
            service.AddLimitBetTypeProfile(profile);
            int found;
            Assert.Same(profile, service.GetLimitBetTypeProfiles(1, 10, "Id", "asc", "general", out found).Single());
            Assert.Equal(Active, profile.Status);

            // Lottery ids travel as one space-separated string per line. An offline maximum left
            // unset is stored as 0.
            service.UpdateProfileDetails(profile.Id, new[] { new LimitBetTypeProfileDetailDTO { Lottos = "1 2", BetTypeId = 2, MaxValueOnLine = 100 } });
            service.UpdateProfileDetails(profile.Id, new[]
            {
                new LimitBetTypeProfileDetailDTO { Lottos = "1 2", BetTypeId = 2, MaxValueOnLine = 150, MaxValueOffLine = 50 },
                new LimitBetTypeProfileDetailDTO { Lottos = "1", BetTypeId = 2, MaxValueOnLine = 20 }
            });
            var details = entities.CreateObjectSet<LimitBetTypeProfileDetail>().ToList();
            Assert.Equal(details, service.GetLimitBetTypeProfile(profile.Id).Details);
            Assert.Equal(new decimal[] { 150, 20 }, details.Select(d => d.MaxValueOnLine));
            Assert.Equal(new decimal[] { 50, 0 }, details.Select(d => d.MaxValueOffLine));
            Assert.DoesNotContain(details, d => d.Id == 0);

            Assert.True(service.DeleteLimitBetTypeProfile(profile.Id));
            Assert.Empty(service.GetLimitBetTypeProfiles(1, 10, "Id", "asc", null, out found));
            Assert.False(service.DeleteLimitBetTypeProfile(profile.Id + 1));
        }

        [Fact]
        public void ProfileListSearchesSortsAndPagesActiveRows()
        {
            var service = new CommissionService(entities);
            // Seven names are added and the one containing X is deleted, leaving five that contain
            // Zona and one that does not.
            foreach (var name in new[] { "Zona C", "Zona A", "Otra", "Zona E", "Zona X", "Zona B", "Zona D" })
            {
                service.AddCommissionProfile(new CommissionProfile { Profile = name });
            }
            int found;
            service.DeleteCommissionProfile(service.GetCommissionProfiles(1, 10, "Profile", "asc", "X", out found).Single().Id);

            // Sorted descending, the five are E, D, C, B, A. Page 2 of size 2 skips E and D and
            // returns C and B, while found counts all five matches.
            var page = service.GetCommissionProfiles(2, 2, "Profile", "desc", "Zona", out found);

            Assert.Equal(new[] { "Zona C", "Zona B" }, page.Select(p => p.Profile));
            Assert.Equal(5, found);
        }

        [Fact]
        public void DetailOutOfRangeThrowsAndChangesNothing()
        {
            var service = new CommissionService(entities);
            var profile = new CommissionProfile { Profile = "Bancas" };
            service.AddCommissionProfile(profile);
            service.UpdateProfileDetails(profile.Id, new[] { Commission(1, 5) });

            // A single value of 101 fails the whole call. The error names UserCommission, the
            // earlier detail keeps 5, and a following save writes 0 entries, so nothing was left
            // pending.
            var error = Assert.Throws<RulesException>(() => service.UpdateProfileDetails(profile.Id, new[] { Commission(1, 9), Commission(2, 101) }));

            Assert.Equal("UserCommission", error.Errors.Single().PropertyName);
            Assert.Equal(5, profile.Details.Single().UserCommission);
            Assert.Equal(0, entities.SaveChanges());

            var values = new ValuePaymentService(entities);
            var prizes = new ValuePaymentProfile { Profile = "Premios" };
            values.AddValuePaymentProfile(prizes);
            // A negative alternate amount is rejected for value-payment details too, and no detail
            // gets attached.
            Assert.Throws<RulesException>(() => values.UpdateProfileDetails(prizes.Id, new[] { new ValuePaymentProfileDetailDTO { TWinAlterAmount = -1 } }));
            Assert.Empty(prizes.Details);
        }
    }
}
