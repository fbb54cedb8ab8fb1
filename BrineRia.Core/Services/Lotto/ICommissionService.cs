/*
 * Declares commission profile operations: fetch by id, and a sorted, paged, searchable listing
 * with an out total. It can also add a profile, update its details from LotteryCommissionDetailDTO
 * items, and delete one with a bool result.
 */
using System.Collections.Generic;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public interface ICommissionService
    {
        CommissionProfile GetCommissionProfile(int Id);
        IEnumerable<CommissionProfile> GetCommissionProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
        void AddCommissionProfile(CommissionProfile CommisionProfileToAdd);
        void UpdateProfileDetails(int CommissionProfileId, IEnumerable<LotteryCommissionDetailDTO> Details);
        bool DeleteCommissionProfile(int Id);
    }
}
