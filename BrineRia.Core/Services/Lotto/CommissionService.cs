/*
 * Manages commission profiles and their rates per lottery and bet type. Listing hides deleted
 * profiles, optionally filters by a substring of the profile name, and hands sorting and paging to
 * SortAndPage. UpdateProfileDetails converts incoming DTOs to detail entities and validates them
 * all. It then upserts each one into the profile, keyed on lottery and bet type, and saves once.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public class CommissionService : ICommissionService
    {
        private readonly ILottoEntities entities;

        public CommissionService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public CommissionProfile GetCommissionProfile(int Id)
        {
            // Includes deleted profiles, so deletion and detail updates still reach them.
            return entities.CreateObjectSet<CommissionProfile>().FirstOrDefault(p => p.Id == Id);
        }

        public IEnumerable<CommissionProfile> GetCommissionProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            var profiles = entities.CreateObjectSet<CommissionProfile>().Where(p => p.Status != (byte)Enumerations.BaseStatus.Deleted);
            if (!string.IsNullOrEmpty(SearchText))
            {
                // Substring match on the profile name; an empty or null search applies no filter.
                profiles = profiles.Where(p => p.Profile.Contains(SearchText));
            }
            return profiles.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public void AddCommissionProfile(CommissionProfile CommisionProfileToAdd)
        {
            EntityRules.Validate(CommisionProfileToAdd);
            CommisionProfileToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            // Status and the creation stamp are set after validation, overriding anything the
            // caller supplied.
            CommisionProfileToAdd.StampCreation();
            entities.CreateObjectSet<CommissionProfile>().AddObject(CommisionProfileToAdd);
            entities.SaveChanges();
        }

        public void UpdateProfileDetails(int CommissionProfileId, IEnumerable<LotteryCommissionDetailDTO> Details)
        {
            // The id must name an existing profile, because the details are read through its
            // Details collection.
            var profile = GetCommissionProfile(CommissionProfileId);
            var updates = Details.Select(d => new CommissionProfileDetail
            {
                LotteryId = d.LotteryId,
                BetTypeId = d.BetTypeId,
                UserCommission = d.UserCommission,
                TerminalCommission = d.TerminalCommission,
                SportBookCommission = d.SportBookCommission,
                StoringCenterCommission = d.StoringCenterCommission,
                OverUtilityCommission = d.OverUtilityCommission
            }).ToList();
            // Every entry is validated before any profile detail changes.
            updates.ForEach(EntityRules.Validate);
            foreach (var update in updates)
            {
                // Rows are matched on the lottery and bet type pair. A new row joins
                // profile.Details at once, so a repeated pair in the input updates that new row
                // and the later entry's values win. Existing rows that are absent from the input
                // are left unchanged.
                var detail = profile.Details.FirstOrDefault(d => d.LotteryId == update.LotteryId && d.BetTypeId == update.BetTypeId);
                if (detail == null)
                {
                    // The row is linked to the profile and registered with the context for
                    // insertion.
                    profile.Details.Add(update);
                    entities.CreateObjectSet<CommissionProfileDetail>().AddObject(update);
                }
                else
                {
                    detail.UserCommission = update.UserCommission;
                    detail.TerminalCommission = update.TerminalCommission;
                    detail.SportBookCommission = update.SportBookCommission;
                    detail.StoringCenterCommission = update.StoringCenterCommission;
                    detail.OverUtilityCommission = update.OverUtilityCommission;
                }
            }
            entities.SaveChanges();
        }

        public bool DeleteCommissionProfile(int Id)
        {
            var profile = GetCommissionProfile(Id);
            if (profile == null) return false;
            profile.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
