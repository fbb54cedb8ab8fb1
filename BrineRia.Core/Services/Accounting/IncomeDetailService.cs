/*
 * Stores income details, each bound to an income code and an income aggregate. An update can move
 * a detail to the aggregate for a given day and sport book, creating that aggregate if needed.
 * Work runs on the shared context, so the created aggregate and the detail change commit together.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class IncomeDetailService : IIncomeDetailService
    {
        private readonly ILottoEntities entities;

        public IncomeDetailService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<IncomeDetail> GetIncomeDetails()
        {
            return entities.CreateObjectSet<IncomeDetail>();
        }

        public IncomeDetail GetIncomeDetail(int id)
        {
            return entities.CreateObjectSet<IncomeDetail>().FirstOrDefault(d => d.Id == id);
        }

        public bool AddIncomeDetail(IncomeDetail incomeDetailToAdd, int incomeCode, int incomeAggregateId)
        {
            if (!EntityRules.IsValid(incomeDetailToAdd)) return false;
            // Both lookups use First, so a missing code or aggregate id throws instead of
            // returning false.
            incomeDetailToAdd.IncomeCode = entities.CreateObjectSet<IncomeCode>().First(c => c.Id == incomeCode);
            incomeDetailToAdd.AggregateIncome = entities.CreateObjectSet<AggregateIncome>().First(a => a.Id == incomeAggregateId);
            entities.CreateObjectSet<IncomeDetail>().AddObject(incomeDetailToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateIncomeDetail(IncomeDetail incomeDetailToEdit, int incomeCode, int incomeAggregateId, int sportBookId, DateTime date)
        {
            var incomeDetail = GetIncomeDetail(incomeDetailToEdit.Id);
            if (incomeDetail == null || !EntityRules.IsValid(incomeDetailToEdit)) return false;
            // Only Amount and IncomeCode change on the stored detail, besides its aggregate below.
            incomeDetail.Amount = incomeDetailToEdit.Amount;
            incomeDetail.IncomeCode = entities.CreateObjectSet<IncomeCode>().First(c => c.Id == incomeCode);
            // The target aggregate is chosen by day and sport book through AggregateIncomeService
            // on the same context.
            var aggregate = new AggregateIncomeService(entities).GetAggregateIncome(date, sportBookId);
            if (aggregate == null)
            {
                // When no aggregate exists for that day, one is created at midnight of the date
                // for the sport book. First throws if the sport book id is unknown.
                aggregate = new AggregateIncome { Date = date.Date, SportBook = entities.CreateObjectSet<SportBook>().First(s => s.Id == sportBookId) };
                entities.CreateObjectSet<AggregateIncome>().AddObject(aggregate);
            }
            incomeDetail.AggregateIncome = aggregate;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteIncomeDetail(int id)
        {
            var incomeDetail = GetIncomeDetail(id);
            if (incomeDetail == null) return false;
            entities.CreateObjectSet<IncomeDetail>().DeleteObject(incomeDetail);
            entities.SaveChanges();
            return true;
        }
    }
}
