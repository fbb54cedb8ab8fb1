/*
 * Keeps at most one expense aggregate per sport book per calendar day on the shared ILottoEntities
 * context. It deletes an aggregate together with its expense details. Add and update check the day
 * and sport book pair through the date lookup before writing. Each write ends in a single
 * SaveChanges.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class AggregateExpenseService : IAggregateExpenseService
    {
        private readonly ILottoEntities entities;

        public AggregateExpenseService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<AggregateExpense> GetAggregateExpenses()
        {
            return entities.CreateObjectSet<AggregateExpense>();
        }

        public AggregateExpense GetAggregateExpense(int id)
        {
            return entities.CreateObjectSet<AggregateExpense>().FirstOrDefault(a => a.Id == id);
        }

        /// <summary>
        /// Matches the calendar day, not the exact time. A date at 15:30 finds any aggregate from
        /// 00:00 that day up to, but not including, 00:00 the next day. Returns null when there is
        /// no match.
        /// </summary>
        public AggregateExpense GetAggregateExpense(DateTime date, int sportBookId)
        {
            var day = date.Date;
            return entities.CreateObjectSet<AggregateExpense>()
                .FirstOrDefault(a => a.Date >= day && a.Date < day.AddDays(1) && a.SportBook.Id == sportBookId);
        }

        public bool VerifyAggregateExpense(DateTime date, int sportBookId)
        {
            return GetAggregateExpense(date, sportBookId) != null;
        }

        public bool AddAggregateExpense(AggregateExpense expenseToAdd)
        {
            // Returns false without saving if this sport book already has an aggregate that day.
            // The stored Date keeps any time part it came with.
            if (VerifyAggregateExpense(expenseToAdd.Date, expenseToAdd.SportBook.Id)) return false;
            entities.CreateObjectSet<AggregateExpense>().AddObject(expenseToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateAggregateExpense(AggregateExpense expenseToEdit)
        {
            var aggregate = GetAggregateExpense(expenseToEdit.Id);
            var holder = GetAggregateExpense(expenseToEdit.Date, expenseToEdit.SportBook.Id);
            // && binds tighter than ||. The update fails when the id is unknown, or when a
            // different aggregate already holds the new day and sport book. Matching itself is
            // allowed.
            if (aggregate == null || holder != null && holder.Id != expenseToEdit.Id) return false;
            aggregate.Date = expenseToEdit.Date;
            aggregate.SportBook = expenseToEdit.SportBook;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteAggregateExpense(int id)
        {
            var aggregate = GetAggregateExpense(id);
            if (aggregate == null) return false;
            var details = entities.CreateObjectSet<ExpenseDetail>();
            // ToList loads the matching details before any is marked deleted. Details and the
            // aggregate are removed in the same SaveChanges.
            foreach (var detail in details.Where(d => d.AggregateExpense.Id == id).ToList())
            {
                details.DeleteObject(detail);
            }
            entities.CreateObjectSet<AggregateExpense>().DeleteObject(aggregate);
            entities.SaveChanges();
            return true;
        }
    }
}
