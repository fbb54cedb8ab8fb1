/*
 * Declares create, read, update and delete for expense codes by integer id, with a queryable
 * listing and bool write results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IExpenseCodeService
    {
        IQueryable<ExpenseCode> GetExpenseCodes();
        ExpenseCode GetExpenseCode(int id);
        bool AddExpenseCode(ExpenseCode expenseCodeToAdd);
        bool UpdateExpenseCode(ExpenseCode expenseCodeToEdit);
        bool DeleteExpenseCode(int id);
    }
}
