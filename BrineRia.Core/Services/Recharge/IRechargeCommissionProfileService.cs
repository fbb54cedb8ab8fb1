/*
 * Declares recharge commission profile operations: fetch by id, a paged search listing with an out
 * total, and adding, updating, deleting and assigning profiles. It also lists profile detail
 * values.
 */
using System.Collections.Generic;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public interface IRechargeCommissionProfileService
    {
        RechargeCommissionProfile GetRechargeCommissionProfile(int id);
        IEnumerable<RechargeCommissionProfile> GetRechargeCommissionProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
        void AddRechargeCommissionProfile(RechargeCommissionProfile rechargeCommisionProfile);
        void UpdateRechargeCommissionProfile(RechargeCommissionProfile profile);
        bool DeleteRechargeCommissionProfile(int id);
        void AsignRechargeCommissionProfile(RechargeCommissionProfile rechargeCommisionProfile);
        IEnumerable<RechargeCommissionProfileDetailValue> GetRechargeCommissionProfileDetailValues();
    }
}
