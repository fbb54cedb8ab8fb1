/*
 * Records expense details. Each detail is linked to an expense code and an expense aggregate. A
 * detail can be added to one aggregate, copied across several aggregates, or moved to the
 * aggregate for a given day and sport book, which is created when missing. AggregateExpenseService
 * is built on the same context, so its lookups and the new rows share one unit of work and one
 * SaveChanges.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class ExpenseDetailService : IExpenseDetailService
    {
        private readonly ILottoEntities entities;

        public ExpenseDetailService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<ExpenseDetail> GetExpenseDetails()
        {
            return entities.CreateObjectSet<ExpenseDetail>();
        }

        public ExpenseDetail GetExpenseDetail(int id)
        {
            return entities.CreateObjectSet<ExpenseDetail>().FirstOrDefault(d => d.Id == id);
        }

        public bool AddExpenseDetail(ExpenseDetail expenseDetailToAdd, int expenseCode, int expenseAggregateId)
        {
            if (!EntityRules.IsValid(expenseDetailToAdd)) return false;
            // First throws InvalidOperationException when the code id or aggregate id does not
            // exist, so a bad id surfaces as an exception rather than false.
            expenseDetailToAdd.ExpenseCode = entities.CreateObjectSet<ExpenseCode>().First(c => c.Id == expenseCode);
            expenseDetailToAdd.AggregateExpense = entities.CreateObjectSet<AggregateExpense>().First(a => a.Id == expenseAggregateId);
            entities.CreateObjectSet<ExpenseDetail>().AddObject(expenseDetailToAdd);
            entities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Only the template is validated. It is never added itself. One new detail with its Detail
        /// and Amount is created for each aggregate found.
        /// </summary>
        public bool AddCommonExpenseDetail(ExpenseDetail expenseDetailToAdd, int expenseCode, int[] expenseAggregate)
        {
            if (!EntityRules.IsValid(expenseDetailToAdd)) return false;
            var code = entities.CreateObjectSet<ExpenseCode>().First(c => c.Id == expenseCode);
            var details = entities.CreateObjectSet<ExpenseDetail>();
            // Contains on the array becomes an IN filter. Unknown ids are skipped and repeated ids
            // still give one detail per aggregate. An empty array adds nothing, yet the method
            // still returns true.
            foreach (var aggregate in entities.CreateObjectSet<AggregateExpense>().Where(a => expenseAggregate.Contains(a.Id)).ToList())
            {
                details.AddObject(new ExpenseDetail
                {
                    Detail = expenseDetailToAdd.Detail, Amount = expenseDetailToAdd.Amount, ExpenseCode = code, AggregateExpense = aggregate
                });
            }
            entities.SaveChanges();
            return true;
        }

        public bool UpdateExpenseDetail(ExpenseDetail expenseDetailToEdit, int expenseCode, int expenseAggregateId, int sportBookId, DateTime date)
        {
            var expenseDetail = GetExpenseDetail(expenseDetailToEdit.Id);
            if (expenseDetail == null || !EntityRules.IsValid(expenseDetailToEdit)) return false;
            expenseDetail.Detail = expenseDetailToEdit.Detail;
            expenseDetail.Amount = expenseDetailToEdit.Amount;
            expenseDetail.ExpenseCode = entities.CreateObjectSet<ExpenseCode>().First(c => c.Id == expenseCode);
            // The detail is re-homed to the aggregate for the given day and sport book, not to a
            // given aggregate id.
            var aggregate = new AggregateExpenseService(entities).GetAggregateExpense(date, sportBookId);
            if (aggregate == null)
            {
                // A new aggregate stores the date truncated to midnight. It is saved by the same
                // SaveChanges as the detail change. An unknown sportBookId throws from First.
                aggregate = new AggregateExpense { Date = date.Date, SportBook = entities.CreateObjectSet<SportBook>().First(s => s.Id == sportBookId) };
                entities.CreateObjectSet<AggregateExpense>().AddObject(aggregate);
            }
            expenseDetail.AggregateExpense = aggregate;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteExpenseDetail(int id)
        {
            var expenseDetail = GetExpenseDetail(id);
            if (expenseDetail == null) return false;
            entities.CreateObjectSet<ExpenseDetail>().DeleteObject(expenseDetail);
            entities.SaveChanges();
            return true;
        }
    }
}
