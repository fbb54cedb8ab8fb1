/*
 * Tests the recharge services for accounts, recharges, sport-book groups and commission profiles
 * over an in-memory entity store and an in-memory provider that holds product balances per login.
 * Provider balances are credited into a partnership account and then passed down to storing
 * centers, sport books and sport-book groups. Reverts and voids send amounts back up. The helpers
 * write accounts straight into the store, bypassing the services, to set a starting state before a
 * service call acts on it by id.
 */
using System;
using System.Data.Objects;
using System.Linq;
using BrineRia.Core.Services.Recharge;
using BrineRia.Model;
using BrineRia.Stubs;
using Xunit;

namespace BrineRia.Tests
{
    public class RechargeTests
    {
        /// <summary>
        /// Product given to every account the Account helper creates.
        /// </summary>
        private const RechargeProducts Claro = RechargeProducts.Claro;
        private readonly InMemoryLottoEntities entities = new InMemoryLottoEntities();
        private readonly InMemoryRechargeProvider provider = new InMemoryRechargeProvider();
        private readonly RechargeAccountService accounts;

        /// <summary>
        /// Each fact gets a new instance, so it starts with a fresh store and a provider login
        /// holding 1000 of the default product at 5 percent and 500 of the second at 4 percent.
        /// </summary>
        public RechargeTests()
        {
            accounts = new RechargeAccountService(entities, provider);
            provider.OpenAccount("red", "secret",
                new RechargeBalance { Product = Claro, Amount = 1000, CommissionPercent = 5 },
                new RechargeBalance { Product = RechargeProducts.Orange, Amount = 500, CommissionPercent = 4 });
        }

        private static RechargeBalance Balance(RechargeProducts product, decimal amount)
        {
            return new RechargeBalance { Product = product, Amount = amount };
        }

        /// <summary>
        /// Saves at once so the account has its id before any service call refers to it.
        /// </summary>
        private RechargeAccount Store(RechargeAccount account)
        {
            entities.CreateObjectSet<RechargeAccount>().AddObject(account);
            entities.SaveChanges();
            return account;
        }

        /// <summary>
        /// The parent id links a child account to the account it draws from and returns balance to.
        /// </summary>
        private RechargeAccount Account(RechargeAccountTypes type, int ownerId, decimal balance, int? parentId = null)
        {
            return Store(new RechargeAccount { Type = (byte)type, OwnerId = ownerId, Product = (byte)Claro, Balance = balance, ParentId = parentId, Status = 1 });
        }

        [Fact]
        public void AvailableBalancesComeFromTheProvider()
        {
            // The figures are the provider's own. A wrong password yields an empty sequence rather
            // than an error.
            var balances = accounts.GetAvailableBalances("red", "secret").OrderBy(b => b.Product).ToList();

            Assert.Equal(new[] { Claro, RechargeProducts.Orange }, balances.Select(b => b.Product).ToArray());
            Assert.Equal(new[] { 1000m, 500m }, balances.Select(b => b.Amount));
            Assert.Equal(new[] { 5m, 4m }, balances.Select(b => b.CommissionPercent));
            Assert.Empty(accounts.GetAvailableBalances("red", "wrong"));
        }

        [Fact]
        public void ApplyBalancesCreditsThePartnershipWhatTheProviderGives()
        {
            // With wrong credentials nothing happens: no partnership account appears and the
            // provider still holds 1000.
            accounts.ApplyBalances(7, new[] { Balance(Claro, 300) }, "red", "wrong");
            Assert.Empty(accounts.GetPartnershipAccounts(7));
            Assert.Equal(1000m, provider.GetBalances("red", "secret").Single(b => b.Product == Claro).Amount);

            // The second product's request, 600 against the 500 held, is skipped on both sides: no
            // account is created and the provider still reads 500. The default product is debited
            // at the provider and credited to one partnership account that grows 300 + 200 = 500,
            // leaving 1000 - 500 = 500 at the provider.
            accounts.ApplyBalances(7, new[] { Balance(Claro, 300), Balance(RechargeProducts.Orange, 600) }, "red", "secret");
            accounts.ApplyBalances(7, new[] { Balance(Claro, 200) }, "red", "secret");

            var account = accounts.GetPartnershipAccounts(7).Single();
            Assert.Equal(new object[] { (byte)Claro, 500m, (byte)RechargeAccountTypes.Partnership }, new object[] { account.Product, account.Balance, account.Type });
            Assert.Equal(new[] { 500m, 500m }, provider.GetBalances("red", "secret").OrderBy(b => b.Product).Select(b => b.Amount));

            // When saving fails, the call throws and neither side moves. The account stays at 500
            // and the provider still holds 500, so the provider debit is not left in place.
            var unsaved = new RechargeAccountService(new StoreThatCannotSave(entities), provider);
            Assert.Throws<InvalidOperationException>(() => unsaved.ApplyBalances(7, new[] { Balance(Claro, 100) }, "red", "secret"));
            Assert.Equal(500m, account.Balance);
            Assert.Equal(500m, provider.GetBalances("red", "secret").Single(b => b.Product == Claro).Amount);
        }

        /// <summary>
        /// Reads and added objects go to the wrapped store, while every save throws, standing in
        /// for an unreachable database.
        /// </summary>
        private class StoreThatCannotSave : ILottoEntities
        {
            private readonly ILottoEntities entities;

            public StoreThatCannotSave(ILottoEntities entities)
            {
                this.entities = entities;
            }

            public IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class
            {
                return entities.CreateObjectSet<TEntity>();
            }

            public int SaveChanges()
            {
                throw new InvalidOperationException("The database cannot be reached");
            }
        }

        [Fact]
        public void TransfersMoveBalanceDownTheNetworkWhileTheSourceHasEnough()
        {
            // From 1000 in the partnership, 600 goes to center 10, which then passes 200 and 50 to
            // sport book 100 and 300 to group 5, leaving 50. Asking for 51, a negative amount, a
            // product the center has no account for, or a partnership owner with no account all
            // return 0 and move nothing.
            var partnership = Account(RechargeAccountTypes.Partnership, 1, 1000);

            // A successful partnership transfer returns 2 here; the other successful calls only
            // need to return a positive value.
            Assert.Equal(2, accounts.TransferParthershipBalanceToStoringCenter(1, 10, Claro, 600));
            Assert.True(accounts.TransferStoringCenterBalanceToSportBook(10, 100, Claro, 200) > 0);
            Assert.True(accounts.TransferStoringCenterBalanceToSportBook(10, 100, Claro, 50) > 0);
            Assert.True(accounts.TransferStoringCenterBalanceToBanSportBookGroup(10, 5, Claro, 300) > 0);
            Assert.Equal(0, accounts.TransferStoringCenterBalanceToSportBook(10, 100, Claro, 51));
            Assert.Equal(0, accounts.TransferStoringCenterBalanceToSportBook(10, 100, Claro, -40));
            Assert.Equal(0, accounts.TransferStoringCenterBalanceToSportBook(10, 100, RechargeProducts.Viva, 1));
            Assert.Equal(0, accounts.TransferParthershipBalanceToStoringCenter(2, 10, Claro, 1));

            var storingCenter = accounts.GetStoringCenterAccounts(10).Single();
            Assert.Equal(400m, partnership.Balance);
            Assert.Equal(50m, storingCenter.Balance);
            // The receiving account is created on first use, with its parent set to the source
            // account's id.
            Assert.Equal(partnership.Id, storingCenter.ParentId);
            // Sport book 101 has no account and is simply absent. Owner 5 has only a group
            // account, so the sport-book lookup finds nothing: account types keep owners with the
            // same id apart.
            Assert.Equal(250m, accounts.GetSportBookAccounts(new[] { 100, 101 }).Single().Balance);
            Assert.Equal(storingCenter.Id, accounts.GetBanSportBookGroupAccounts(new[] { 5 }).Single().ParentId);
            Assert.Equal(300m, accounts.GetBanSportBookGroupAccounts(5).Single().Balance);
            Assert.Empty(accounts.GetSportBookAccounts(5));
        }

        [Fact]
        public void RevertBalanceReturnsItToTheParentAndBlocksOrEnables()
        {
            var storingCenter = Account(RechargeAccountTypes.StoringCenter, 10, 100);
            var sportBook = Account(RechargeAccountTypes.SportBook, 100, 40, storingCenter.Id);

            // Reverting moves all 40 to the parent, 100 + 40 = 140, zeroes the child and blocks it
            // when the flag is false. A second revert with true sets it active again. An account
            // with no parent, or an unknown id, returns 0.
            Assert.True(accounts.RevertBalance(sportBook.Id, false) > 0);
            Assert.Equal(new[] { 140m, 0m }, new[] { storingCenter.Balance, sportBook.Balance });
            Assert.Equal((byte)Enumerations.BaseStatus.Blocked, sportBook.Status);
            Assert.True(accounts.RevertBalance(sportBook.Id, true) > 0);
            Assert.Equal((byte)Enumerations.BaseStatus.Active, sportBook.Status);
            Assert.Equal(0, accounts.RevertBalance(storingCenter.Id, false));
            Assert.Equal(0, accounts.RevertBalance(99, false));

            Assert.True(accounts.DeleteRechargeAccount(sportBook.Id));
            Assert.False(accounts.DeleteRechargeAccount(99));
            int found;
            // With the sport-book account deleted, only the center remains, and found is 1.
            Assert.Equal(new[] { storingCenter }, accounts.GetRechargeAccounts(1, 10, "Balance", "desc", null, out found));
            Assert.Equal(1, found);
        }

        [Fact]
        public void StoringCenterAccountsCarryTheStoringCenterName()
        {
            // The two centers get ids 1 and 2 in save order, and the two center accounts point at
            // them through their owner ids. The sport-book account with owner 1 is left out of the
            // joined rows.
            var centers = entities.CreateObjectSet<StoringCenter>();
            centers.AddObject(new StoringCenter { Name = "Norte" });
            centers.AddObject(new StoringCenter { Name = "Sur" });
            entities.SaveChanges();
            Account(RechargeAccountTypes.StoringCenter, 1, 10);
            Account(RechargeAccountTypes.StoringCenter, 2, 20);
            Account(RechargeAccountTypes.SportBook, 1, 30);

            var rows = accounts.GetRechargeAccountWithStoringCenters().OrderBy(r => r.StoringCenterId).ToList();
            Assert.Equal(new[] { "Norte", "Sur" }, rows.Select(r => r.StoringCenterName));
            Assert.Equal(new[] { 10m, 20m }, rows.Select(r => r.Balance));
            var south = accounts.GetRechargeAccountWithStoringCenters(2).Single();
            Assert.Equal(new object[] { 2, "Sur", (byte)Claro }, new object[] { south.StoringCenterId, south.StoringCenterName, south.Product });
        }

        [Fact]
        public void RechargesAreListedForAnAccountAndDay()
        {
            // Account 1 has two active recharges today, one with status 0 today and one active
            // from yesterday; account 2 has one active recharge today.
            var set = entities.CreateObjectSet<Recharge>();
            var today = DateTime.Today.AddHours(9);
            set.AddObject(new Recharge { RechargeAccountId = 1, Phone = "8095551234", Date = today, Status = 1 });
            set.AddObject(new Recharge { RechargeAccountId = 1, Phone = "8295550000", Date = today, Status = 1 });
            set.AddObject(new Recharge { RechargeAccountId = 1, Phone = "8095559999", Date = today, Status = 0 });
            set.AddObject(new Recharge { RechargeAccountId = 1, Phone = "8095551111", Date = today.AddDays(-1), Status = 1 });
            set.AddObject(new Recharge { RechargeAccountId = 2, Phone = "8095552222", Date = today, Status = 1 });
            entities.SaveChanges();
            var service = new RechargeService(entities, provider);
            int found;

            // Status 0 and yesterday's row are excluded. With 0 and 1, the call returns only
            // today's active rows of account 1, and found counts them.
            Assert.Equal(new[] { "8295550000", "8095551234" }, service.GetRecharges(1, 10, "Phone", "desc", "", 0, 1, out found).Select(r => r.Phone));
            Assert.Equal(2, found);
            // The search text matches the start of the phone, and a first number of 1 selects the
            // previous day's row instead.
            Assert.Equal("8095551234", service.GetRecharges(1, 10, "Phone", "asc", "809", 0, 1, out found).Single().Phone);
            Assert.Equal("8095551111", service.GetRecharges(1, 10, "Phone", "asc", null, 1, 1, out found).Single().Phone);
            // An account argument of 0 drops the account filter, giving today's active rows of
            // both accounts.
            Assert.Equal(new[] { "8095551234", "8095552222", "8295550000" }, service.GetRecharges(1, 10, "Phone", "asc", null, 0, 0, out found).Select(r => r.Phone));
        }

        [Fact]
        public void VoidRechargeRefundsTheAccountOnce()
        {
            // The account starts at 80, and the top-up leaves the provider at 980; its reference
            // is stored with the recharge.
            var sportBook = Account(RechargeAccountTypes.SportBook, 100, 80);
            var reference = provider.MakeTopUp("red", "secret", Claro, 20);
            var recharge = new Recharge { RechargeAccountId = sportBook.Id, TerminalId = 3, Phone = "8095551234", Amount = 20, Date = DateTime.Now, Status = 1, Reference = reference };
            entities.CreateObjectSet<Recharge>().AddObject(recharge);
            entities.SaveChanges();
            var service = new RechargeService(entities, provider);

            // Voiding from another terminal, 4 instead of 3, or with a wrong password fails. A
            // valid void marks the recharge deleted, refunds 20 so the account reads 100, and
            // restores the provider to 1000. Repeating the void, or voiding the reference at the
            // provider, fails, so the refund happens once.
            Assert.False(service.VoidRecharge(recharge.Id, 4, "red", "secret"));
            Assert.False(service.VoidRecharge(recharge.Id, 3, "red", "wrong"));
            Assert.True(service.VoidRecharge(recharge.Id, 3, "red", "secret"));
            Assert.Equal((byte)Enumerations.BaseStatus.Deleted, service.GetRecharge(recharge.Id).Status);
            Assert.Equal(100m, sportBook.Balance);
            Assert.Equal(1000m, provider.GetBalances("red", "secret").Single(b => b.Product == Claro).Amount);
            Assert.False(service.VoidRecharge(recharge.Id, 3, "red", "secret"));
            Assert.False(provider.VoidRecharge("red", "secret", reference));
            // A top-up above the provider balance, 1001 against 1000, returns null instead of a
            // reference.
            Assert.Null(provider.MakeTopUp("red", "secret", Claro, 1001));
            Assert.False(service.VoidRecharge(99, 3, "red", "secret"));
        }

        [Fact]
        public void SportBookGroupsOfAStoringCenter()
        {
            var service = new RechargeBanSportBookGroupService(entities);
            var group = new RechargeBanSportBookGroup { Name = "Este", StoringCenterId = 10, CreatedBy = "ana", ModifiedBy = "ana" };
            group.RechargeBanSportBookGroupItems.Add(new RechargeBanSportBookGroupItem { SportBookId = 100 });
            group.RechargeBanSportBookGroupItems.Add(new RechargeBanSportBookGroupItem { SportBookId = 101 });
            service.AddRechargeBanSportBookGroup(group);
            service.AddRechargeBanSportBookGroup(new RechargeBanSportBookGroup { Name = "Oeste", StoringCenterId = 20 });

            // The update replaces the group's items with the single one sent, leaving one item row
            // in the store, and moves the group to center 30. Creator and creation date survive,
            // while the modifier changes.
            var changed = new RechargeBanSportBookGroup { Id = group.Id, Name = "Este 2", StoringCenterId = 30, ModifiedBy = "luis" };
            changed.RechargeBanSportBookGroupItems.Add(new RechargeBanSportBookGroupItem { SportBookId = 102 });
            service.UpdateRechargeBanSportBookGroup(changed);

            var stored = service.GetBanSportBookGroupByStoringCenterId(30).Single();
            Assert.Equal(new object[] { "Este 2", (byte)1, "ana", "luis" }, new object[] { stored.Name, stored.Status, stored.CreatedBy, stored.ModifiedBy });
            Assert.NotEqual(default(DateTime), stored.CreationDate);
            Assert.Equal(new[] { 102 }, service.GetBanSportBookGroupItemsByStoringCenterId(30).Select(i => i.SportBookId));
            Assert.Single(entities.CreateObjectSet<RechargeBanSportBookGroupItem>());
            int found;
            // The search text st matches both groups, and sorted by name the other group comes
            // last.
            Assert.Equal("Oeste", service.GetRechargeBanSportBookGroups(1, 10, "Name", "asc", "st", out found).Last().Name);
            Assert.Equal(new[] { 20, 30 }, service.GetStoringCenterIds().OrderBy(id => id));

            // Deletion is soft: the group still loads by id with the deleting user as modifier,
            // but it leaves the center lookup and the center id list.
            Assert.True(service.DeleteRechargeBanSportBookGroup(group.Id, "marta"));
            Assert.False(service.DeleteRechargeBanSportBookGroup(99, "marta"));
            Assert.Equal("marta", service.GetRechargeBanSportBookGroup(group.Id).ModifiedBy);
            Assert.Empty(service.GetBanSportBookGroupByStoringCenterId(30));
            Assert.Equal(new[] { 20 }, service.GetStoringCenterIds());
        }

        [Fact]
        public void CommissionProfilesWithDetailsAreAssignedToOneProfileAtATime()
        {
            var service = new RechargeCommissionProfileService(entities);
            var gold = new RechargeCommissionProfile { Profile = "Oro", CreatedBy = "ana", ModifiedBy = "ana" };
            gold.RechargeCommissionProfileDetails.Add(new RechargeCommissionProfileDetail { Product = (byte)Claro, Percent = 5 });
            service.AddRechargeCommissionProfile(gold);
            var silver = new RechargeCommissionProfile { Profile = "Plata", CreatedBy = "ana", ModifiedBy = "ana" };
            service.AddRechargeCommissionProfile(silver);

            // Updating replaces the detail rows: only the new 6 percent row remains in the store.
            var changed = new RechargeCommissionProfile { Id = gold.Id, Profile = "Oro 2", ModifiedBy = "luis" };
            changed.RechargeCommissionProfileDetails.Add(new RechargeCommissionProfileDetail { Product = (byte)RechargeProducts.Viva, Percent = 6 });
            service.UpdateRechargeCommissionProfile(changed);
            var stored = service.GetRechargeCommissionProfile(gold.Id);
            Assert.Equal(new object[] { "Oro 2", "luis", (byte)1 }, new object[] { stored.Profile, stored.ModifiedBy, stored.Status });
            Assert.Equal(6m, entities.CreateObjectSet<RechargeCommissionProfileDetail>().Single().Percent);

            // Terminal 3, assigned first to one profile and then to the other, ends up only on the
            // second, so a terminal belongs to one profile at a time. The sport book keeps its
            // assignment.
            var toGold = new RechargeCommissionProfile { Id = gold.Id };
            toGold.RechargeBanSportBookCommissionProfiles.Add(new RechargeBanSportBookCommissionProfile { BanSportBookId = 100 });
            toGold.RechargeBanTerminalCommissionProfiles.Add(new RechargeBanTerminalCommissionProfile { BanTerminalId = 3 });
            service.AsignRechargeCommissionProfile(toGold);
            var toSilver = new RechargeCommissionProfile { Id = silver.Id };
            toSilver.RechargeBanTerminalCommissionProfiles.Add(new RechargeBanTerminalCommissionProfile { BanTerminalId = 3 });
            service.AsignRechargeCommissionProfile(toSilver);
            Assert.Equal(100, stored.RechargeBanSportBookCommissionProfiles.Single().BanSportBookId);
            Assert.Empty(stored.RechargeBanTerminalCommissionProfiles);
            Assert.Same(silver, entities.CreateObjectSet<RechargeBanTerminalCommissionProfile>().Single().RechargeCommissionProfile);

            // Deleting an existing profile succeeds and an unknown id returns false. The search
            // then finds only the renamed profile.
            Assert.True(service.DeleteRechargeCommissionProfile(silver.Id));
            Assert.False(service.DeleteRechargeCommissionProfile(99));
            int found;
            Assert.Equal("Oro 2", service.GetRechargeCommissionProfiles(1, 10, "Profile", "asc", "Or", out found).Single().Profile);
            entities.CreateObjectSet<RechargeCommissionProfileDetailValue>().AddObject(new RechargeCommissionProfileDetailValue { Product = (byte)Claro, Percent = 4.5m });
            entities.SaveChanges();
            Assert.Equal(4.5m, service.GetRechargeCommissionProfileDetailValues().Single().Percent);
        }
    }
}
