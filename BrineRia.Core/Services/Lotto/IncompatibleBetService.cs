/*
 * Records pairs of bet types that cannot be combined. A pair is stored once, with a base and an
 * associated type, but is checked in both directions. Removal only marks pairs Deleted, and
 * queries see Active pairs only. UpdateBetCompatibilities brings one type's active pairs in line
 * with a wanted id list, and AddPair stages new pairs for the caller to save.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto.Extensions;

namespace BrineRia.Core.Services.Lotto
{
    public class IncompatibleBetService : IIncompatibleBetService
    {
        private readonly ILottoEntities entities;

        public IncompatibleBetService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<IncompatibleBet> GetIncompatibleBetTypes()
        {
            return entities.CreateObjectSet<IncompatibleBet>().Where(i => i.Status == (byte)Enumerations.BaseStatus.Active);
        }

        public IQueryable<IncompatibleBet> GetIncompatibleBetTypes(int betTypeId)
        {
            // All active pairs are loaded and filtered in memory with IsRelatedTo, and any further
            // operators on the returned queryable also run in memory.
            return GetIncompatibleBetTypes().AsEnumerable().Where(i => i.IsRelatedTo(betTypeId)).AsQueryable();
        }

        public IncompatibleBet GetIncompatibleBetType(int id)
        {
            return entities.CreateObjectSet<IncompatibleBet>().SingleOrDefault(i => i.Id == id);
        }

        public bool UpdateBetCompatibilities(int betTypeId, List<int> imcompatibleBetTypesIds)
        {
            var pairs = GetIncompatibleBetTypes(betTypeId).ToList();
            // Active pairs whose other side is not in the list are marked Deleted.
            foreach (var pair in pairs.Where(p => !imcompatibleBetTypesIds.Any(id => p.IsRelatedTo(id))))
            {
                pair.Status = (byte)Enumerations.BaseStatus.Deleted;
            }
            // Each listed id with no existing pair gets a new pair with betTypeId as its base. An
            // empty list removes every pair of this type, and the method always returns true.
            foreach (var id in imcompatibleBetTypesIds.Where(id => !pairs.Any(p => p.IsRelatedTo(id))))
            {
                AddPair(betTypeId, id);
            }
            entities.SaveChanges();
            return true;
        }

        public bool AddIncompatibleBetType(int associatedBetTypeId, int baseBetTypeId)
        {
            // Existence is checked in both directions, so adding B–A when A–B exists returns
            // false. The signature takes the associated id first, but the pair is stored with
            // baseBetTypeId as its base.
            if (VerifyIncompatibleBetType(baseBetTypeId, associatedBetTypeId)) return false;
            AddPair(baseBetTypeId, associatedBetTypeId);
            entities.SaveChanges();
            return true;
        }

        public bool VerifyIncompatibleBetType(int baseBetTypeId, int associateBetTypeId)
        {
            // Counts only Active pairs.
            return GetIncompatibleBetTypes().Any(i =>
                (i.BaseBetType.Id == baseBetTypeId && i.AssociatedBetType.Id == associateBetTypeId) ||
                (i.BaseBetType.Id == associateBetTypeId && i.AssociatedBetType.Id == baseBetTypeId));
        }

        public bool DeleteIncompatibleBetType(int id)
        {
            var pair = GetIncompatibleBetType(id);
            if (pair == null) return false;
            pair.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteIncompatibleBets(int id)
        {
            var pairs = GetIncompatibleBetTypes(id).ToList();
            // Returns false without saving when the type has no active pairs.
            if (!pairs.Any()) return false;
            foreach (var pair in pairs)
            {
                pair.Status = (byte)Enumerations.BaseStatus.Deleted;
            }
            entities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Single throws if either id has no bet type. The pair is only staged, so the caller must
        /// call SaveChanges.
        /// </summary>
        private void AddPair(int baseBetTypeId, int associatedBetTypeId)
        {
            var betTypes = entities.CreateObjectSet<BetType>();
            var pair = new IncompatibleBet
            {
                BaseBetType = betTypes.Single(b => b.Id == baseBetTypeId),
                AssociatedBetType = betTypes.Single(b => b.Id == associatedBetTypeId),
                Status = (byte)Enumerations.BaseStatus.Active
            };
            pair.StampCreation();
            entities.CreateObjectSet<IncompatibleBet>().AddObject(pair);
        }
    }
}
