/*
 * Declares create, read, update and delete for income codes by integer id, with a queryable
 * listing and bool write results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IIncomeCodeService
    {
        IQueryable<IncomeCode> GetIncomeCodes();
        IncomeCode GetIncomeCode(int id);
        bool AddIncomeCode(IncomeCode incomeCodeToAdd);
        bool UpdateIncomeCode(IncomeCode incomeCodeToEdit);
        bool DeleteIncomeCode(int id);
    }
}
