/*
 * Reads recharges and voids them, pairing the external provider's void with a local status change
 * and a refund to the recharge's account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Recharge
{
    public class RechargeService : IRechargeService
    {
        private readonly ILottoEntities entities;
        private readonly IRechargeProvider provider;

        public RechargeService(ILottoEntities entities, IRechargeProvider provider)
        {
            this.entities = entities;
            this.provider = provider;
        }

        public Model.Recharge GetRecharge(int id)
        {
            return entities.CreateObjectSet<Model.Recharge>().FirstOrDefault(r => r.Id == id);
        }

        public IEnumerable<Model.Recharge> GetRecharges(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, string SearchText, int DayOrdinal, int RechargeAccountId, out int RecordsFound)
        {
            // DayOrdinal counts days back from today: 0 selects today from midnight to the next
            // midnight, and 1 selects yesterday. A RechargeAccountId of 0 means any account.
            var day = DateTime.Today.AddDays(-DayOrdinal);
            var nextDay = day.AddDays(1);
            var recharges = entities.CreateObjectSet<Model.Recharge>().Where(r => (RechargeAccountId == 0
                || r.RechargeAccountId == RechargeAccountId) && r.Status != (byte)Enumerations.BaseStatus.Deleted
                && r.Date >= day && r.Date < nextDay);
            // The search text matches anywhere within the phone number.
            if (!string.IsNullOrEmpty(SearchText)) recharges = recharges.Where(r => r.Phone.Contains(SearchText));
            return recharges.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public bool VoidRecharge(int rechargeId, int terminalId, string userName, string password)
        {
            var recharge = GetRecharge(rechargeId);
            // Only an active recharge made by the same terminal can be voided. The provider is
            // asked last, so nothing changes locally unless it accepts.
            if (recharge == null || recharge.TerminalId != terminalId || recharge.Status != (byte)Enumerations.BaseStatus.Active
                || !provider.VoidRecharge(userName, password, recharge.Reference)) return false;
            recharge.Status = (byte)Enumerations.BaseStatus.Deleted;
            // The recharge amount is added back to its account's balance; First throws if that
            // account does not exist.
            entities.CreateObjectSet<RechargeAccount>().First(a => a.Id == recharge.RechargeAccountId).Balance += recharge.Amount;
            entities.SaveChanges();
            return true;
        }
    }
}
