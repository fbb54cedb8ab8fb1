/*
 * Keeps the balances of recharge accounts, each identified by owner type, owner id and product,
 * and moves money along a chain. ApplyBalances takes amounts from the external provider into
 * partnership accounts, and Transfer moves them on to storing center, sport book or group
 * accounts. FindAccount and OpenAccount are shared by both paths. A receiving account is opened on
 * demand and linked to its source through ParentId, which RevertBalance later uses to send the
 * balance back. Reads go through Accounts, which hides soft-deleted rows, except the lookups by
 * id.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public class RechargeAccountService : IRechargeAccountService
    {
        private readonly ILottoEntities entities;
        private readonly IRechargeProvider provider;

        public RechargeAccountService(ILottoEntities entities, IRechargeProvider provider)
        {
            this.entities = entities;
            this.provider = provider;
        }

        /// <summary>
        /// Entity set used for inserts and for lookups by id; it includes deleted rows.
        /// </summary>
        private IObjectSet<RechargeAccount> AccountSet
        {
            get { return entities.CreateObjectSet<RechargeAccount>(); }
        }

        private IQueryable<RechargeAccount> Accounts
        {
            get { return AccountSet.Where(a => a.Status != (byte)Enumerations.BaseStatus.Deleted); }
        }

        public IEnumerable<RechargeBalance> GetAvailableBalances(string userName, string password)
        {
            return provider.GetBalances(userName, password);
        }

        public IEnumerable<RechargeAccount> GetPartnershipAccounts(int id)
        {
            return AccountsOf(RechargeAccountTypes.Partnership, new[] { id });
        }

        public IEnumerable<RechargeAccount> GetStoringCenterAccounts(int id)
        {
            return AccountsOf(RechargeAccountTypes.StoringCenter, new[] { id });
        }

        public IEnumerable<RechargeAccount> GetStoringCenterAccounts(int[] ids)
        {
            return AccountsOf(RechargeAccountTypes.StoringCenter, ids);
        }

        public IEnumerable<RechargeAccount> GetSportBookAccounts(int id)
        {
            return AccountsOf(RechargeAccountTypes.SportBook, new[] { id });
        }

        public IEnumerable<RechargeAccount> GetSportBookAccounts(int[] ids)
        {
            return AccountsOf(RechargeAccountTypes.SportBook, ids);
        }

        public IEnumerable<RechargeAccount> GetBanSportBookGroupAccounts(int id)
        {
            return AccountsOf(RechargeAccountTypes.BanSportBookGroup, new[] { id });
        }

        public IEnumerable<RechargeAccount> GetBanSportBookGroupAccounts(int[] ids)
        {
            return AccountsOf(RechargeAccountTypes.BanSportBookGroup, ids);
        }

        /// <summary>
        /// Returns a materialized list of the non-deleted accounts of one type whose owner is among
        /// the given ids; an empty array yields an empty list.
        /// </summary>
        private IEnumerable<RechargeAccount> AccountsOf(RechargeAccountTypes type, int[] ownerIds)
        {
            var typeValue = (byte)type;
            return Accounts.Where(a => a.Type == typeValue && ownerIds.Contains(a.OwnerId)).ToList();
        }

        public IEnumerable<RechargeAccountWithStoringCenter> GetRechargeAccountWithStoringCenters()
        {
            return WithStoringCenters(entities.CreateObjectSet<StoringCenter>());
        }

        public IEnumerable<RechargeAccountWithStoringCenter> GetRechargeAccountWithStoringCenters(int storingCenterId)
        {
            return WithStoringCenters(entities.CreateObjectSet<StoringCenter>().Where(s => s.Id == storingCenterId));
        }

        private IEnumerable<RechargeAccountWithStoringCenter> WithStoringCenters(IQueryable<StoringCenter> storingCenters)
        {
            var type = (byte)RechargeAccountTypes.StoringCenter;
            // This is an inner join on owner id, so storing center accounts without a matching
            // storing center row are left out. The rows are fetched first and then mapped into the
            // result objects in memory.
            var rows = from a in Accounts
                       where a.Type == type
                       join s in storingCenters on a.OwnerId equals s.Id
                       select new { Account = a, s.Name };
            return rows.AsEnumerable().Select(r => new RechargeAccountWithStoringCenter
            {
                Id = r.Account.Id, StoringCenterId = r.Account.OwnerId, StoringCenterName = r.Name,
                Product = r.Account.Product, Balance = r.Account.Balance
            }).ToList();
        }

        public void ApplyBalances(int partnershipId, IEnumerable<RechargeBalance> rechargeBalances, string userName, string password)
        {
            // Records each amount actually taken, so that a failed save can be undone for exactly
            // those amounts.
            var taken = new List<KeyValuePair<RechargeAccount, RechargeBalance>>();
            foreach (var balance in rechargeBalances)
            {
                // A balance the provider refuses is skipped and credits nothing. For example, with
                // balances of 100 and 50 where only the first take succeeds, the partnership
                // account grows by 100.
                if (!provider.Take(userName, password, balance.Product, balance.Amount)) continue;
                var account = FindAccount(RechargeAccountTypes.Partnership, partnershipId, balance.Product)
                    ?? OpenAccount(RechargeAccountTypes.Partnership, partnershipId, balance.Product, null);
                account.Balance += balance.Amount;
                taken.Add(new KeyValuePair<RechargeAccount, RechargeBalance>(account, balance));
            }
            // All credits are written in one save. If it throws, the in-memory balances are
            // reduced again, each taken amount is handed back to the provider, and the original
            // exception is rethrown.
            try
            {
                entities.SaveChanges();
            }
            catch
            {
                foreach (var pair in taken)
                {
                    pair.Key.Balance -= pair.Value.Amount;
                    provider.GiveBack(userName, password, pair.Value.Product, pair.Value.Amount);
                }
                throw;
            }
        }

        public int TransferParthershipBalanceToStoringCenter(int partnershipId, int storingCenterId, RechargeProducts product, decimal balance)
        {
            return Transfer(RechargeAccountTypes.Partnership, partnershipId, RechargeAccountTypes.StoringCenter, storingCenterId, product, balance);
        }

        public int TransferStoringCenterBalanceToSportBook(int storingCenterId, int sportBookId, RechargeProducts product, decimal balance)
        {
            return Transfer(RechargeAccountTypes.StoringCenter, storingCenterId, RechargeAccountTypes.SportBook, sportBookId, product, balance);
        }

        public int TransferStoringCenterBalanceToBanSportBookGroup(int storingCenterId, int banSportBookId, RechargeProducts product, decimal balance)
        {
            return Transfer(RechargeAccountTypes.StoringCenter, storingCenterId, RechargeAccountTypes.BanSportBookGroup, banSportBookId, product, balance);
        }

        /// <summary>
        /// Returns 0 without changes when the source account is missing, the amount is not
        /// positive, or the source holds less than the amount. For example, a balance of 80 cannot
        /// send 100, but it can send 80 and end at 0. Otherwise the return value is the count from
        /// SaveChanges.
        /// </summary>
        private int Transfer(RechargeAccountTypes sourceType, int sourceId, RechargeAccountTypes receiverType, int receiverId, RechargeProducts product, decimal amount)
        {
            var source = FindAccount(sourceType, sourceId, product);
            if (source == null || amount <= 0 || source.Balance < amount) return 0;
            // A missing receiver account is created with the source as its parent, which
            // RevertBalance relies on.
            var receiver = FindAccount(receiverType, receiverId, product) ?? OpenAccount(receiverType, receiverId, product, source.Id);
            source.Balance -= amount;
            receiver.Balance += amount;
            return entities.SaveChanges();
        }

        private RechargeAccount FindAccount(RechargeAccountTypes type, int ownerId, RechargeProducts product)
        {
            var typeValue = (byte)type;
            var productValue = (byte)product;
            // Blocked accounts are still found, because only deleted ones are excluded.
            return Accounts.FirstOrDefault(a => a.Type == typeValue && a.OwnerId == ownerId && a.Product == productValue);
        }

        /// <summary>
        /// The new account is only added to the context; the caller's SaveChanges saves it together
        /// with the balance change.
        /// </summary>
        private RechargeAccount OpenAccount(RechargeAccountTypes type, int ownerId, RechargeProducts product, int? parentId)
        {
            var account = new RechargeAccount
            {
                Type = (byte)type, OwnerId = ownerId, Product = (byte)product, ParentId = parentId,
                Status = (byte)Enumerations.BaseStatus.Active
            };
            AccountSet.AddObject(account);
            return account;
        }

        public int RevertBalance(int id, bool enable)
        {
            // Looks up by id including deleted rows, and returns 0 when the account or its parent
            // cannot be found.
            var account = AccountSet.FirstOrDefault(a => a.Id == id);
            var parent = account == null ? null : AccountSet.FirstOrDefault(a => a.Id == account.ParentId);
            if (parent == null) return 0;
            // Moves the whole balance to the parent: 30 on the account and 100 on the parent
            // become 0 and 130. The account is then set to Active or Blocked according to the
            // flag.
            parent.Balance += account.Balance;
            account.Balance = 0;
            account.Status = (byte)(enable ? Enumerations.BaseStatus.Active : Enumerations.BaseStatus.Blocked);
            return entities.SaveChanges();
        }

        public bool DeleteRechargeAccount(int id)
        {
            var account = AccountSet.FirstOrDefault(a => a.Id == id);
            if (account == null) return false;
            account.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }

        public IEnumerable<RechargeAccount> GetRechargeAccounts(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            return Accounts.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }
    }
}
