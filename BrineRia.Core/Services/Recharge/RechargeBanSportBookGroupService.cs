/*
 * Manages groups that tie a storing center to a set of group items, with soft deletion and
 * creation and modification stamps. Queries go through Groups, which hides deleted rows, while the
 * lookup by id uses the full set. Updates replace a group's item collection wholesale rather than
 * merging it.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public class RechargeBanSportBookGroupService : IRechargeBanSportBookGroupService
    {
        private readonly ILottoEntities entities;

        public RechargeBanSportBookGroupService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        private IObjectSet<RechargeBanSportBookGroup> GroupSet
        {
            get { return entities.CreateObjectSet<RechargeBanSportBookGroup>(); }
        }

        private IQueryable<RechargeBanSportBookGroup> Groups
        {
            get { return GroupSet.Where(g => g.Status != (byte)Enumerations.BaseStatus.Deleted); }
        }

        public RechargeBanSportBookGroup GetRechargeBanSportBookGroup(int id)
        {
            // Returns the group whatever its status, so update and delete also work on deleted
            // groups; an unknown id gives null.
            return GroupSet.FirstOrDefault(g => g.Id == id);
        }

        public IEnumerable<RechargeBanSportBookGroup> GetRechargeBanSportBookGroups(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, out int RecordsFound)
        {
            var groups = Groups;
            if (!string.IsNullOrEmpty(SearchText)) groups = groups.Where(g => g.Name.Contains(SearchText));
            return groups.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public IEnumerable<RechargeBanSportBookGroup> GetBanSportBookGroupByStoringCenterId(int storingCenterId)
        {
            return Groups.Where(g => g.StoringCenterId == storingCenterId).ToList();
        }

        public IEnumerable<RechargeBanSportBookGroupItem> GetBanSportBookGroupItemsByStoringCenterId(int storingCenterId)
        {
            // Flattens the items of every non-deleted group of the storing center into one list.
            return Groups.Where(g => g.StoringCenterId == storingCenterId).SelectMany(g => g.RechargeBanSportBookGroupItems).ToList();
        }

        public void AddRechargeBanSportBookGroup(RechargeBanSportBookGroup rechargeBanSportBookGroup)
        {
            rechargeBanSportBookGroup.Status = (byte)Enumerations.BaseStatus.Active;
            rechargeBanSportBookGroup.StampCreation();
            GroupSet.AddObject(rechargeBanSportBookGroup);
            entities.SaveChanges();
        }

        public void UpdateRechargeBanSportBookGroup(RechargeBanSportBookGroup group)
        {
            var stored = GetRechargeBanSportBookGroup(group.Id);
            if (stored == null) return;
            stored.Name = group.Name;
            stored.StoringCenterId = group.StoringCenterId;
            // The incoming items are copied first because adding each one to the stored group
            // moves it out of the incoming group's collection, which would change that collection
            // while it is being enumerated.
            var newItems = group.RechargeBanSportBookGroupItems.ToList();
            var items = entities.CreateObjectSet<RechargeBanSportBookGroupItem>();
            // Every stored item is deleted, iterating over a copy since deletion removes it from
            // the collection. Then all incoming items are added, so the saved items are exactly
            // the incoming ones.
            foreach (var item in stored.RechargeBanSportBookGroupItems.ToList())
            {
                items.DeleteObject(item);
            }
            foreach (var item in newItems)
            {
                stored.RechargeBanSportBookGroupItems.Add(item);
                items.AddObject(item);
            }
            // The modifier name comes from the incoming group, not from the stored one.
            stored.StampModification(group.ModifiedBy);
            entities.SaveChanges();
        }

        public bool DeleteRechargeBanSportBookGroup(int id, string deletedBy)
        {
            var group = GetRechargeBanSportBookGroup(id);
            if (group == null) return false;
            group.Status = (byte)Enumerations.BaseStatus.Deleted;
            group.StampModification(deletedBy);
            entities.SaveChanges();
            return true;
        }

        public int[] GetStoringCenterIds()
        {
            // Distinct storing center ids that have at least one non-deleted group.
            return Groups.Select(g => g.StoringCenterId).Distinct().ToArray();
        }
    }
}
