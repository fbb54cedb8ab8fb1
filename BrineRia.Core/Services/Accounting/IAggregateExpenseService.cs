/*
 * Declares access to aggregate expense records by id or by date and sport book id. Verify checks
 * that pair, and writes report success as a bool.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IAggregateExpenseService
    {
        IQueryable<AggregateExpense> GetAggregateExpenses();
        AggregateExpense GetAggregateExpense(int id);
        AggregateExpense GetAggregateExpense(DateTime date, int sportBookId);
        bool VerifyAggregateExpense(DateTime date, int sportBookId);
        bool AddAggregateExpense(AggregateExpense expenseToAdd);
        bool UpdateAggregateExpense(AggregateExpense expenseToEdit);
        bool DeleteAggregateExpense(int id);
    }
}
