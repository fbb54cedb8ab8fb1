/*
 * Manages recharge commission profiles, their detail rows, and four kinds of link rows that assign
 * a profile to other entities. Updating a profile replaces its details wholesale. Assignment links
 * each listed entity to this profile after removing that entity's existing links. Deletion is
 * soft, and the reads by id and of detail values do not filter by status.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public class RechargeCommissionProfileService : IRechargeCommissionProfileService
    {
        private readonly ILottoEntities entities;

        public RechargeCommissionProfileService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        private IObjectSet<RechargeCommissionProfile> ProfileSet
        {
            get { return entities.CreateObjectSet<RechargeCommissionProfile>(); }
        }

        public RechargeCommissionProfile GetRechargeCommissionProfile(int id)
        {
            return ProfileSet.FirstOrDefault(p => p.Id == id);
        }

        public IEnumerable<RechargeCommissionProfile> GetRechargeCommissionProfiles(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            var profiles = ProfileSet.Where(p => p.Status != (byte)Enumerations.BaseStatus.Deleted);
            if (!string.IsNullOrEmpty(SearchText)) profiles = profiles.Where(p => p.Profile.Contains(SearchText));
            return profiles.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public void AddRechargeCommissionProfile(RechargeCommissionProfile rechargeCommisionProfile)
        {
            rechargeCommisionProfile.Status = (byte)Enumerations.BaseStatus.Active;
            rechargeCommisionProfile.StampCreation();
            ProfileSet.AddObject(rechargeCommisionProfile);
            entities.SaveChanges();
        }

        public void UpdateRechargeCommissionProfile(RechargeCommissionProfile profile)
        {
            var stored = GetRechargeCommissionProfile(profile.Id);
            if (stored == null) return;
            stored.Profile = profile.Profile;
            // Incoming details are copied before the loop because attaching each one to the stored
            // profile moves it out of the incoming collection. Stored details are deleted from a
            // copy for the same reason, so the saved details are exactly the incoming ones.
            var newDetails = profile.RechargeCommissionProfileDetails.ToList();
            var details = entities.CreateObjectSet<RechargeCommissionProfileDetail>();
            foreach (var detail in stored.RechargeCommissionProfileDetails.ToList())
            {
                details.DeleteObject(detail);
            }
            foreach (var detail in newDetails)
            {
                stored.RechargeCommissionProfileDetails.Add(detail);
                details.AddObject(detail);
            }
            stored.StampModification(profile.ModifiedBy);
            entities.SaveChanges();
        }

        public bool DeleteRechargeCommissionProfile(int id)
        {
            var profile = GetRechargeCommissionProfile(id);
            if (profile == null) return false;
            profile.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }

        public void AsignRechargeCommissionProfile(RechargeCommissionProfile rechargeCommisionProfile)
        {
            var stored = GetRechargeCommissionProfile(rechargeCommisionProfile.Id);
            if (stored == null) return;
            // Each call handles one link type, keyed by the id property its selector reads; all
            // four are written in one save.
            Assign(rechargeCommisionProfile.RechargeBanSportBookCommissionProfiles, stored.RechargeBanSportBookCommissionProfiles, l => l.BanSportBookId);
            Assign(rechargeCommisionProfile.RechargeBanStoringCenterCommissionProfiles, stored.RechargeBanStoringCenterCommissionProfiles, l => l.BanStoringCenterId);
            Assign(rechargeCommisionProfile.RechargeBanTerminalCommissionProfiles, stored.RechargeBanTerminalCommissionProfiles, l => l.BanTerminalId);
            Assign(rechargeCommisionProfile.RechargeBanUserCommissionProfiles, stored.RechargeBanUserCommissionProfiles, l => l.BanUserId);
            entities.SaveChanges();
        }

        /// <summary>
        /// For each incoming link, deletes every stored link of that type pointing at the same
        /// entity, across all profiles and not only this one, then attaches the link to this
        /// profile. For example, a link with BanUserId 7 removes any row with BanUserId 7 before it
        /// is added, so that entity ends up linked to this profile alone. Entities not in the
        /// incoming list keep their current links.
        /// </summary>
        private void Assign<T>(EntityCollection<T> links, EntityCollection<T> storedLinks, Expression<Func<T, int>> entityId) where T : EntityObject
        {
            var set = entities.CreateObjectSet<T>();
            var readId = entityId.Compile();
            foreach (var link in links.ToList())
            {
                // Builds a filter that compares the selected id with the link's value while
                // reusing the selector's own parameter, so the filter can run as a database query;
                // the compiled selector only reads the value from the in-memory link.
                var sameEntity = Expression.Lambda<Func<T, bool>>(Expression.Equal(entityId.Body, Expression.Constant(readId(link))), entityId.Parameters);
                foreach (var old in set.Where(sameEntity).ToList())
                {
                    set.DeleteObject(old);
                }
                storedLinks.Add(link);
                set.AddObject(link);
            }
        }

        public IEnumerable<RechargeCommissionProfileDetailValue> GetRechargeCommissionProfileDetailValues()
        {
            return entities.CreateObjectSet<RechargeCommissionProfileDetailValue>().ToList();
        }
    }
}
