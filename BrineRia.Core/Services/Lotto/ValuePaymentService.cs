/*
 * Manages value payment profiles and their detail rows, one per lottery and bet type, in the
 * shared entity context. Listing excludes soft-deleted profiles and hands sorting and paging to
 * SortAndPage, which also reports the match count through the out parameter. UpdateProfileDetails
 * merges incoming detail DTOs into a stored profile, and deletion only marks the status.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public class ValuePaymentService : IValuePaymentService
    {
        private readonly ILottoEntities entities;

        public ValuePaymentService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public ValuePaymentProfile GetValuePaymentProfile(int Id)
        {
            // Returns the profile whatever its status, so deleted profiles are found too; an
            // unknown id gives null.
            return entities.CreateObjectSet<ValuePaymentProfile>().FirstOrDefault(p => p.Id == Id);
        }

        public IEnumerable<ValuePaymentProfile> GetValuePaymentProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            var profiles = entities.CreateObjectSet<ValuePaymentProfile>().Where(p => p.Status != (byte)Enumerations.BaseStatus.Deleted);
            if (!string.IsNullOrEmpty(SearchText))
            {
                // The search is a substring match on the profile name; a null or empty search text
                // leaves the status filter as the only condition.
                profiles = profiles.Where(p => p.Profile.Contains(SearchText));
            }
            return profiles.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public void AddValuePaymentProfile(ValuePaymentProfile ValuePaymentProfileToAdd)
        {
            EntityRules.Validate(ValuePaymentProfileToAdd);
            ValuePaymentProfileToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            ValuePaymentProfileToAdd.StampCreation();
            entities.CreateObjectSet<ValuePaymentProfile>().AddObject(ValuePaymentProfileToAdd);
            entities.SaveChanges();
        }

        public void UpdateProfileDetails(int ValuePaymentProfileId, IEnumerable<ValuePaymentProfileDetailDTO> Details)
        {
            var profile = GetValuePaymentProfile(ValuePaymentProfileId);
            var updates = Details.Select(d => new ValuePaymentProfileDetail
            {
                LotteryId = d.LotteryId,
                BetTypeId = d.BetTypeId,
                TWinAmountFirst = d.TWinAmountFirst,
                TWinAmountSecond = d.TWinAmountSecond,
                TWinAmountThird = d.TWinAmountThird,
                TWinAmount = d.TWinAmount,
                TWinAlterAmount = d.TWinAlterAmount,
                TWinDirectBets = d.TWinDirectBets,
                TWinCombinedBets = d.TWinCombinedBets
            }).ToList();
            // Every incoming detail is validated before any stored detail is touched.
            updates.ForEach(EntityRules.Validate);
            foreach (var update in updates)
            {
                // Details are keyed by lottery and bet type. A match has its seven amount fields
                // overwritten; otherwise the new detail is attached. Stored details absent from
                // the input stay as they are. If the input repeats a key, the first copy is added,
                // and the later one then matches it and overwrites its amounts.
                var detail = profile.Details.FirstOrDefault(d => d.LotteryId == update.LotteryId && d.BetTypeId == update.BetTypeId);
                if (detail == null)
                {
                    profile.Details.Add(update);
                    entities.CreateObjectSet<ValuePaymentProfileDetail>().AddObject(update);
                }
                else
                {
                    detail.TWinAmountFirst = update.TWinAmountFirst;
                    detail.TWinAmountSecond = update.TWinAmountSecond;
                    detail.TWinAmountThird = update.TWinAmountThird;
                    detail.TWinAmount = update.TWinAmount;
                    detail.TWinAlterAmount = update.TWinAlterAmount;
                    detail.TWinDirectBets = update.TWinDirectBets;
                    detail.TWinCombinedBets = update.TWinCombinedBets;
                }
            }
            entities.SaveChanges();
        }

        public bool DeleteValuePaymentProfile(int Id)
        {
            var profile = GetValuePaymentProfile(Id);
            if (profile == null) return false;
            profile.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
