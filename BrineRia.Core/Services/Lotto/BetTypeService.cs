/*
 * Maintains bet types and their lottery links. Lists hide Deleted types, while lookup by id does
 * not. Adding sets Active, updating copies the editable fields onto the stored row, and deleting
 * only marks the type Deleted. UpdateLotteryCompatibilities rewrites both the compatible and the
 * mandatory lottery collections from id lists and saves them together.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class BetTypeService : IBetTypeService
    {
        private readonly ILottoEntities entities;

        public BetTypeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<BetType> GetBetTypes()
        {
            return entities.CreateObjectSet<BetType>().Where(b => b.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public BetType GetBetType(int id)
        {
            // Returns deleted types too, so update and delete still find them.
            return entities.CreateObjectSet<BetType>().SingleOrDefault(b => b.Id == id);
        }

        public bool AddBetType(BetType betTypeToAdd)
        {
            if (!EntityRules.IsValid(betTypeToAdd)) return false;
            betTypeToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<BetType>().AddObject(betTypeToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateBetType(BetType betTypeToEdit)
        {
            var betType = GetBetType(betTypeToEdit.Id);
            if (betType == null || !EntityRules.IsValid(betTypeToEdit)) return false;
            betType.Name = betTypeToEdit.Name;
            // Status is not copied, so an edit cannot revive or delete a type.
            betType.Lottos = betTypeToEdit.Lottos;
            betType.Shortcut = betTypeToEdit.Shortcut;
            betType.Maximum = betTypeToEdit.Maximum;
            betType.MaximumOffLine = betTypeToEdit.MaximumOffLine;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteBetType(int id)
        {
            var betType = GetBetType(id);
            if (betType == null) return false;
            betType.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }

        public void UpdateLotteryCompatibilities(int BetTypeId, IEnumerable<int> CompatibleLotteries, IEnumerable<int> MandatoryLotteries)
        {
            // Single throws when the id does not exist.
            var betType = entities.CreateObjectSet<BetType>().Single(b => b.Id == BetTypeId);
            ReplaceLotteries(betType.CompatibleLotteries, CompatibleLotteries);
            ReplaceLotteries(betType.MandatoryLotteries, MandatoryLotteries);
            entities.SaveChanges();
        }

        private void ReplaceLotteries(EntityCollection<Lottery> lotteries, IEnumerable<int> lotteryIds)
        {
            // The old links are cleared first, so ids left out are unlinked. Ids with no lottery
            // are skipped, a repeated id adds one link, and lotteries are not filtered by status.
            lotteries.Clear();
            foreach (var lottery in entities.CreateObjectSet<Lottery>().Where(l => lotteryIds.Contains(l.Id)).ToList())
            {
                lotteries.Add(lottery);
            }
        }
    }
}
