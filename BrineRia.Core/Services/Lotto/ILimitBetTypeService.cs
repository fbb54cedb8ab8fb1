/*
 * Declares limit bet type profile operations: fetch by id, and a sorted, paged, searchable listing
 * with an out total. It can also add a profile, merge detail DTOs into it, and delete one with a
 * bool result.
 */
using System.Collections.Generic;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public interface ILimitBetTypeService
    {
        LimitBetTypeProfile GetLimitBetTypeProfile(int Id);
        IEnumerable<LimitBetTypeProfile> GetLimitBetTypeProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
        void AddLimitBetTypeProfile(LimitBetTypeProfile LimitBetTypeProfileToAdd);
        void UpdateProfileDetails(int LimitBetTypeProfileId, IEnumerable<LimitBetTypeProfileDetailDTO> Details);
        bool DeleteLimitBetTypeProfile(int Id);
    }
}
