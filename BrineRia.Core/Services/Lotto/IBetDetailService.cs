/*
 * Declares bet detail operations, listing all or one bet's details. The writes are named UpdateBet
 * and DeleteBet, and the delete returns nothing.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IBetDetailService
    {
        IQueryable<BetDetail> GetBetDetails();
        IQueryable<BetDetail> GetBetDetails(int betId);
        BetDetail GetBetDetail(int id);
        bool AddBetDetail(BetDetail betDetail);
        bool UpdateBet(BetDetail betDetail);
        void DeleteBet(int id);
    }
}
