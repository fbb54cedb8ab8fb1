/*
 * Manages restricted numbers and the storing centers or terminals they apply to. Association codes
 * arrive as strings and are turned into link rows. Updates delete all existing link rows and
 * rebuild them from the new codes, while deleting the number itself only marks it Deleted.
 * SortLottoId runs on each add and after each update of LottoId.
 */
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Lotto.Extensions;

namespace BrineRia.Core.Services.Lotto
{
    public class RestrictedNumberService : IRestrictedNumberService
    {
        private readonly ILottoEntities entities;

        public RestrictedNumberService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<RestrictedNumber> GetRestrictedNumbers()
        {
            return entities.CreateObjectSet<RestrictedNumber>().Where(r => r.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public RestrictedNumber GetRestrictedNumber(int Id)
        {
            return entities.CreateObjectSet<RestrictedNumber>().SingleOrDefault(r => r.Id == Id);
        }

        public bool AddRestrictedNumber(RestrictedNumber RestrictedNumberToAdd, string[] EntityAssociations)
        {
            if (!EntityRules.IsValid(RestrictedNumberToAdd)) return false;
            // Runs before the save, so the stored LottoId is in the form SortLottoId produces.
            RestrictedNumberToAdd.SortLottoId();
            RestrictedNumberToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<RestrictedNumber>().AddObject(RestrictedNumberToAdd);
            AddAssociations(RestrictedNumberToAdd, EntityAssociations);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateRestrictedNumber(RestrictedNumber RestrictedNumberToEdit, string[] EntityAssociations)
        {
            var restrictedNumber = GetRestrictedNumber(RestrictedNumberToEdit.Id);
            if (restrictedNumber == null || !EntityRules.IsValid(RestrictedNumberToEdit)) return false;
            restrictedNumber.Number = RestrictedNumberToEdit.Number;
            restrictedNumber.LottoId = RestrictedNumberToEdit.LottoId;
            // Re-run because LottoId was just replaced.
            restrictedNumber.SortLottoId();
            restrictedNumber.Date = RestrictedNumberToEdit.Date;
            restrictedNumber.FinalDate = RestrictedNumberToEdit.FinalDate;
            restrictedNumber.MaxAmount = RestrictedNumberToEdit.MaxAmount;
            // ToList takes a copy first, so the loop does not enumerate Entities while
            // DeleteObject changes it.
            foreach (var association in restrictedNumber.Entities.ToList())
            {
                entities.CreateObjectSet<RestrictedNumberEntity>().DeleteObject(association);
            }
            // Status is kept, and an empty code array leaves the number with no associations.
            AddAssociations(restrictedNumber, EntityAssociations);
            entities.SaveChanges();
            return true;
        }

        public bool DeleteRestrictedNumber(int Id)
        {
            var restrictedNumber = GetRestrictedNumber(Id);
            if (restrictedNumber == null) return false;
            restrictedNumber.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }

        private void AddAssociations(RestrictedNumber restrictedNumber, string[] entityAssociations)
        {
            // A code starting with "S" names a storing center, and any other prefix a terminal;
            // the rest is the id, so "S12" links storing center 12 and "T7" links terminal 7.
            // int.Parse throws when the rest is not numeric, and Single throws on an unknown id.
            foreach (var association in entityAssociations)
            {
                var id = int.Parse(association.Substring(1));
                var restrictedEntity = new RestrictedNumberEntity();
                if (association.StartsWith("S"))
                {
                    restrictedEntity.StoringCenter = entities.CreateObjectSet<StoringCenter>().Single(s => s.Id == id);
                }
                else
                {
                    restrictedEntity.Terminal = entities.CreateObjectSet<Terminal>().Single(t => t.Id == id);
                }
                // The link is added both to the number's collection and to the context.
                restrictedNumber.Entities.Add(restrictedEntity);
                entities.CreateObjectSet<RestrictedNumberEntity>().AddObject(restrictedEntity);
            }
        }
    }
}
