/*
 * Keeps at most one income aggregate per sport book per calendar day. It removes an aggregate
 * along with its income details. The date lookup guards add and update against a second aggregate
 * for the same day and sport book. Every write finishes with one SaveChanges on the shared
 * context.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class AggregateIncomeService : IAggregateIncomeService
    {
        private readonly ILottoEntities entities;

        public AggregateIncomeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<AggregateIncome> GetAggregateIncomes()
        {
            return entities.CreateObjectSet<AggregateIncome>();
        }

        public AggregateIncome GetAggregateIncome(int id)
        {
            return entities.CreateObjectSet<AggregateIncome>().FirstOrDefault(a => a.Id == id);
        }

        public AggregateIncome GetAggregateIncome(DateTime date, int sportBookId)
        {
            // Truncating to the day makes the range cover midnight to just before the next
            // midnight. Any time on that day finds the aggregate, and null comes back when none
            // exists.
            var day = date.Date;
            return entities.CreateObjectSet<AggregateIncome>()
                .FirstOrDefault(a => a.Date >= day && a.Date < day.AddDays(1) && a.SportBook.Id == sportBookId);
        }

        public bool VerifyAggregateIncome(DateTime date, int sportBookId)
        {
            return GetAggregateIncome(date, sportBookId) != null;
        }

        public bool AddAggregateIncome(AggregateIncome incomeToAdd)
        {
            // A duplicate day and sport book makes this return false and store nothing.
            if (VerifyAggregateIncome(incomeToAdd.Date, incomeToAdd.SportBook.Id)) return false;
            entities.CreateObjectSet<AggregateIncome>().AddObject(incomeToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateAggregateIncome(AggregateIncome incomeToEdit)
        {
            var aggregate = GetAggregateIncome(incomeToEdit.Id);
            var holder = GetAggregateIncome(incomeToEdit.Date, incomeToEdit.SportBook.Id);
            // The update is refused when the id is not found. It is also refused when the target
            // day and sport book already belong to another aggregate. Keeping its own slot passes
            // because holder.Id equals the edited id.
            if (aggregate == null || holder != null && holder.Id != incomeToEdit.Id) return false;
            aggregate.Date = incomeToEdit.Date;
            aggregate.SportBook = incomeToEdit.SportBook;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteAggregateIncome(int id)
        {
            var aggregate = GetAggregateIncome(id);
            if (aggregate == null) return false;
            var details = entities.CreateObjectSet<IncomeDetail>();
            // The income details are fetched into a list and deleted before the aggregate, all
            // committed in one SaveChanges.
            foreach (var detail in details.Where(d => d.AggregateIncome.Id == id).ToList())
            {
                details.DeleteObject(detail);
            }
            entities.CreateObjectSet<AggregateIncome>().DeleteObject(aggregate);
            entities.SaveChanges();
            return true;
        }
    }
}
