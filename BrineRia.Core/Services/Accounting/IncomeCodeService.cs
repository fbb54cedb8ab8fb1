/*
 * Maintains income codes with soft deletion. GetIncomeCodes leaves out codes marked Deleted,
 * whereas GetIncomeCode finds any code by id. Validation through EntityRules gates add and update.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class IncomeCodeService : IIncomeCodeService
    {
        private readonly ILottoEntities entities;

        public IncomeCodeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<IncomeCode> GetIncomeCodes()
        {
            return entities.CreateObjectSet<IncomeCode>().Where(c => c.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public IncomeCode GetIncomeCode(int id)
        {
            return entities.CreateObjectSet<IncomeCode>().FirstOrDefault(c => c.Id == id);
        }

        public bool AddIncomeCode(IncomeCode incomeCodeToAdd)
        {
            if (!EntityRules.IsValid(incomeCodeToAdd)) return false;
            // New codes always start Active, whatever Status the caller supplied.
            incomeCodeToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<IncomeCode>().AddObject(incomeCodeToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateIncomeCode(IncomeCode incomeCodeToEdit)
        {
            var incomeCode = GetIncomeCode(incomeCodeToEdit.Id);
            if (incomeCode == null || !EntityRules.IsValid(incomeCodeToEdit)) return false;
            // The update copies Detail alone onto the tracked code.
            incomeCode.Detail = incomeCodeToEdit.Detail;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteIncomeCode(int id)
        {
            var incomeCode = GetIncomeCode(id);
            if (incomeCode == null) return false;
            // Deletion only flips Status to Deleted, so existing details keep a valid reference to
            // the code.
            incomeCode.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
