/*
 * Declares recharge account operations. Available balances are read with a user name and password,
 * and accounts are listed by partnership, storing center, sport book or ban sport book group, the
 * last three also for an id array. Balances are applied to a partnership with credentials.
 * Transfers run from partnership to storing center and from storing center to a sport book or
 * group, each for one product and amount, returning an int. Accounts can also be reverted, deleted
 * or listed with paging.
 */
using System.Collections.Generic;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public interface IRechargeAccountService
    {
        IEnumerable<RechargeBalance> GetAvailableBalances(string userName, string password);
        IEnumerable<RechargeAccount> GetPartnershipAccounts(int id);
        IEnumerable<RechargeAccount> GetStoringCenterAccounts(int id);
        IEnumerable<RechargeAccount> GetStoringCenterAccounts(int[] ids);
        IEnumerable<RechargeAccount> GetSportBookAccounts(int id);
        IEnumerable<RechargeAccount> GetSportBookAccounts(int[] ids);
        IEnumerable<RechargeAccount> GetBanSportBookGroupAccounts(int id);
        IEnumerable<RechargeAccount> GetBanSportBookGroupAccounts(int[] ids);
        IEnumerable<RechargeAccountWithStoringCenter> GetRechargeAccountWithStoringCenters();
        IEnumerable<RechargeAccountWithStoringCenter> GetRechargeAccountWithStoringCenters(int storingCenterId);
        void ApplyBalances(int partnershipId, IEnumerable<RechargeBalance> rechargeBalances, string userName, string password);
        int TransferParthershipBalanceToStoringCenter(int partnershipId, int storingCenterId, RechargeProducts product, decimal balance);
        int TransferStoringCenterBalanceToSportBook(int storingCenterId, int sportBookId, RechargeProducts product, decimal balance);
        int TransferStoringCenterBalanceToBanSportBookGroup(int storingCenterId, int banSportBookId, RechargeProducts product, decimal balance);
        /// <summary>
        /// Takes an account id and an enable flag and returns an int; the result codes are not
        /// defined here.
        /// </summary>
        int RevertBalance(int id, bool enable);
        bool DeleteRechargeAccount(int id);
        IEnumerable<RechargeAccount> GetRechargeAccounts(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
    }
}
