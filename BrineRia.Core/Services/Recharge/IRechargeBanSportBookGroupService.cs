/*
 * Declares ban sport book group operations: fetch by id, and a paged search listing with an out
 * total. It also lists groups and their items by storing center, adds, updates and deletes groups,
 * and returns storing center ids.
 */
using System.Collections.Generic;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public interface IRechargeBanSportBookGroupService
    {
        RechargeBanSportBookGroup GetRechargeBanSportBookGroup(int id);
        IEnumerable<RechargeBanSportBookGroup> GetRechargeBanSportBookGroups(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
        IEnumerable<RechargeBanSportBookGroup> GetBanSportBookGroupByStoringCenterId(int storingCenterId);
        IEnumerable<RechargeBanSportBookGroupItem> GetBanSportBookGroupItemsByStoringCenterId(int storingCenterId);
        void AddRechargeBanSportBookGroup(RechargeBanSportBookGroup rechargeBanSportBookGroup);
        void UpdateRechargeBanSportBookGroup(RechargeBanSportBookGroup group);
        /// <summary>
        /// Unlike most deletes in these services, it takes the name of who deletes.
        /// </summary>
        bool DeleteRechargeBanSportBookGroup(int id, string deletedBy);
        int[] GetStoringCenterIds();
    }
}
