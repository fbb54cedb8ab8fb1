/*
 * Declares value payment profile operations: fetch by id, and a sorted, paged, searchable listing
 * with an out total. It can also add a profile, update its details from DTOs, and delete one with
 * a bool result.
 */
using System.Collections.Generic;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public interface IValuePaymentService
    {
        ValuePaymentProfile GetValuePaymentProfile(int Id);
        IEnumerable<ValuePaymentProfile> GetValuePaymentProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound);
        void AddValuePaymentProfile(ValuePaymentProfile ValuePaymentProfileToAdd);
        void UpdateProfileDetails(int ValuePaymentProfileId, IEnumerable<ValuePaymentProfileDetailDTO> Details);
        bool DeleteValuePaymentProfile(int Id);
    }
}
