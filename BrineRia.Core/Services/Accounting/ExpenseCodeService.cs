/*
 * Keeps expense codes with soft deletion. The list query hides codes whose Status is Deleted,
 * while the lookup by id returns them whatever their status. Add and update reject entities with
 * data-annotation errors.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class ExpenseCodeService : IExpenseCodeService
    {
        private readonly ILottoEntities entities;

        public ExpenseCodeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<ExpenseCode> GetExpenseCodes()
        {
            return entities.CreateObjectSet<ExpenseCode>().Where(c => c.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public ExpenseCode GetExpenseCode(int id)
        {
            return entities.CreateObjectSet<ExpenseCode>().FirstOrDefault(c => c.Id == id);
        }

        public bool AddExpenseCode(ExpenseCode expenseCodeToAdd)
        {
            if (!EntityRules.IsValid(expenseCodeToAdd)) return false;
            // Status is forced to Active, overriding whatever the caller set.
            expenseCodeToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<ExpenseCode>().AddObject(expenseCodeToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateExpenseCode(ExpenseCode expenseCodeToEdit)
        {
            var expenseCode = GetExpenseCode(expenseCodeToEdit.Id);
            if (expenseCode == null || !EntityRules.IsValid(expenseCodeToEdit)) return false;
            // Only Detail is copied. Status and other fields on the stored code stay as they were.
            expenseCode.Detail = expenseCodeToEdit.Detail;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteExpenseCode(int id)
        {
            var expenseCode = GetExpenseCode(id);
            if (expenseCode == null) return false;
            // The row is kept and only marked Deleted, so rows that refer to it still resolve.
            expenseCode.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
