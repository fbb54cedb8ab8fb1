/*
 * Declares access to aggregate income records by id or by date and sport book id. Verify checks
 * that pair, and writes report success as a bool.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IAggregateIncomeService
    {
        IQueryable<AggregateIncome> GetAggregateIncomes();
        AggregateIncome GetAggregateIncome(int id);
        AggregateIncome GetAggregateIncome(DateTime date, int sportBookId);
        bool VerifyAggregateIncome(DateTime date, int sportBookId);
        bool AddAggregateIncome(AggregateIncome incomeToAdd);
        bool UpdateAggregateIncome(AggregateIncome incomeToEdit);
        bool DeleteAggregateIncome(int id);
    }
}
