/*
 * Declares operations on income details. Add and update take the income code and aggregate id
 * apart from the detail, and update also takes a sport book id and a date.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IIncomeDetailService
    {
        IQueryable<IncomeDetail> GetIncomeDetails();
        IncomeDetail GetIncomeDetail(int id);
        bool AddIncomeDetail(IncomeDetail incomeDetailToAdd, int incomeCode, int incomeAggregateId);
        bool UpdateIncomeDetail(IncomeDetail incomeDetailToEdit, int incomeCode, int incomeAggregateId, int sportBookId, DateTime date);
        bool DeleteIncomeDetail(int id);
    }
}
