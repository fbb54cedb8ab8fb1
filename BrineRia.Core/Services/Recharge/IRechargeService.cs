/*
 * Declares recharge reads, by id or paged by search text, day ordinal and account id, and a void
 * needing a terminal id and credentials.
 */
using System.Collections.Generic;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public interface IRechargeService
    {
        Model.Recharge GetRecharge(int id);
        IEnumerable<Model.Recharge> GetRecharges(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, int DayOrdinal, int RechargeAccountId, out int RecordsFound);
        bool VoidRecharge(int rechargeId, int terminalId, string userName, string password);
    }
}
