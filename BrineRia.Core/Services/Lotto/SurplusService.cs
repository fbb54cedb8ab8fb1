/*
 * Reads and maintains surplus rows through the shared entity context, using soft deletion:
 * deleting only sets the status to Deleted, and the list query hides such rows.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class SurplusService : ISurplusService
    {
        private readonly ILottoEntities entities;

        public SurplusService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<Surplus> GetSurpluses()
        {
            return entities.CreateObjectSet<Surplus>().Where(s => s.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        /// <summary>
        /// Unlike GetSurpluses, this lookup does not filter by status, so a deleted surplus is
        /// still returned and can be updated or deleted again.
        /// </summary>
        public Surplus GetSurplus(int id)
        {
            return entities.CreateObjectSet<Surplus>().SingleOrDefault(s => s.Id == id);
        }

        public bool AddSurplus(Surplus surplusToAdd)
        {
            if (!EntityRules.IsValid(surplusToAdd)) return false;
            surplusToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<Surplus>().AddObject(surplusToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateSurplus(Surplus surplusToEdit)
        {
            var surplus = GetSurplus(surplusToEdit.Id);
            // The stored row must exist and the incoming object must pass validation; only Order
            // and Maximum are copied, so any other fields sent in are ignored.
            if (surplus == null || !EntityRules.IsValid(surplusToEdit)) return false;
            surplus.Order = surplusToEdit.Order;
            surplus.Maximum = surplusToEdit.Maximum;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteSurplus(int id)
        {
            var surplus = GetSurplus(id);
            if (surplus == null) return false;
            surplus.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
