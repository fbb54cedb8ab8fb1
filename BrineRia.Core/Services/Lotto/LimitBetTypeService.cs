/*
 * Implements limit bet type profiles over ILottoEntities object sets, and each write ends in one
 * SaveChanges call. Deletion is soft, by status, so the listing hides deleted profiles but the
 * by-id lookup still returns them. Detail DTOs are merged into a profile keyed on Lottos and
 * BetTypeId.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    public class LimitBetTypeService : ILimitBetTypeService
    {
        private readonly ILottoEntities entities;

        public LimitBetTypeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public LimitBetTypeProfile GetLimitBetTypeProfile(int Id)
        {
            // Returns null for an unknown id, and returns deleted profiles too, since status is
            // not checked.
            return entities.CreateObjectSet<LimitBetTypeProfile>().FirstOrDefault(p => p.Id == Id);
        }

        public IEnumerable<LimitBetTypeProfile> GetLimitBetTypeProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            // Soft-deleted profiles are dropped before the search, sort and paging steps.
            var profiles = entities.CreateObjectSet<LimitBetTypeProfile>().Where(p => p.Status != (byte)Enumerations.BaseStatus.Deleted);
            if (!string.IsNullOrEmpty(SearchText))
            {
                profiles = profiles.Where(p => p.Profile.Contains(SearchText));
            }
            return profiles.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public void AddLimitBetTypeProfile(LimitBetTypeProfile LimitBetTypeProfileToAdd)
        {
            EntityRules.Validate(LimitBetTypeProfileToAdd);
            // Set after validation, so validation sees the caller's status, which is then
            // overwritten with Active.
            LimitBetTypeProfileToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            LimitBetTypeProfileToAdd.StampCreation();
            entities.CreateObjectSet<LimitBetTypeProfile>().AddObject(LimitBetTypeProfileToAdd);
            entities.SaveChanges();
        }

        public void UpdateProfileDetails(int LimitBetTypeProfileId, IEnumerable<LimitBetTypeProfileDetailDTO> Details)
        {
            var profile = GetLimitBetTypeProfile(LimitBetTypeProfileId);
            var updates = Details.Select(d => new LimitBetTypeProfileDetail
            {
                Lottos = d.Lottos,
                BetTypeId = d.BetTypeId,
                MaxValueOnLine = d.MaxValueOnLine,
                MaxValueOffLine = d.MaxValueOffLine
            }).ToList();
            // Every new detail is passed to EntityRules.Validate before any is merged, so nothing
            // touches the profile until all have been checked.
            updates.ForEach(EntityRules.Validate);
            foreach (var update in updates)
            {
                // A match on Lottos and BetTypeId overwrites only the two maxima, and anything
                // else is added as a new detail. Two DTOs with one key in a call collapse, the
                // later one's values winning, because the first is already in profile.Details.
                var detail = profile.Details.FirstOrDefault(d => d.Lottos == update.Lottos && d.BetTypeId == update.BetTypeId);
                if (detail == null)
                {
                    profile.Details.Add(update);
                    entities.CreateObjectSet<LimitBetTypeProfileDetail>().AddObject(update);
                }
                else
                {
                    detail.MaxValueOnLine = update.MaxValueOnLine;
                    detail.MaxValueOffLine = update.MaxValueOffLine;
                }
            }
            entities.SaveChanges();
        }

        public bool DeleteLimitBetTypeProfile(int Id)
        {
            var profile = GetLimitBetTypeProfile(Id);
            if (profile == null) return false;
            // The profile stays stored with Deleted status, and deleting it again still returns
            // true.
            profile.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
