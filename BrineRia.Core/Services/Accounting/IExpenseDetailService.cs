/*
 * Declares operations on expense details. Add and update take the expense code and aggregate id
 * apart from the detail, and update also takes a sport book id and a date.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IExpenseDetailService
    {
        IQueryable<ExpenseDetail> GetExpenseDetails();
        ExpenseDetail GetExpenseDetail(int id);
        bool AddExpenseDetail(ExpenseDetail expenseDetailToAdd, int expenseCode, int expenseAggregateId);
        /// <summary>
        /// Takes an array of aggregate ids where AddExpenseDetail takes one.
        /// </summary>
        bool AddCommonExpenseDetail(ExpenseDetail expenseDetailToAdd, int expenseCode, int[] expenseAggregate);
        bool UpdateExpenseDetail(ExpenseDetail expenseDetailToEdit, int expenseCode, int expenseAggregateId, int sportBookId, DateTime date);
        bool DeleteExpenseDetail(int id);
    }
}
