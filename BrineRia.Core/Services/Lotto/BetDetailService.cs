/*
 * Reads and writes the individual plays of a bet through the shared entity context, saving after
 * each change. New plays start Pending, and deletion only marks a play Deleted, so every query
 * here still returns deleted plays.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class BetDetailService : IBetDetailService
    {
        private readonly ILottoEntities entities;

        public BetDetailService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<BetDetail> GetBetDetails()
        {
            return entities.CreateObjectSet<BetDetail>();
        }

        public IQueryable<BetDetail> GetBetDetails(int betId)
        {
            // Filters by the parent bet's id, including plays whose status is Deleted.
            return GetBetDetails().Where(d => d.Bet.Id == betId);
        }

        public BetDetail GetBetDetail(int id)
        {
            return GetBetDetails().SingleOrDefault(d => d.Id == id);
        }

        public bool AddBetDetail(BetDetail betDetail)
        {
            if (!EntityRules.IsValid(betDetail)) return false;
            // The incoming status is overwritten, so every new play enters as Pending.
            betDetail.Status = (byte)Enumerations.BetItemStatus.Pending;
            entities.CreateObjectSet<BetDetail>().AddObject(betDetail);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateBet(BetDetail betDetail)
        {
            var storedDetail = GetBetDetail(betDetail.Id);
            if (storedDetail == null || !EntityRules.IsValid(betDetail)) return false;
            // Copies only numbers, amount, lottery and bet type; the stored status and winner
            // amount stay as they are.
            storedDetail.Numbers = betDetail.Numbers;
            storedDetail.Amount = betDetail.Amount;
            storedDetail.Lottery = betDetail.Lottery;
            storedDetail.BetType = betDetail.BetType;
            entities.SaveChanges();
            return true;
        }

        public void DeleteBet(int id)
        {
            // Single throws when no play has this id; the row is kept and only its status changes.
            GetBetDetails().Single(d => d.Id == id).Status = (byte)Enumerations.BetItemStatus.Deleted;
            entities.SaveChanges();
        }
    }
}
