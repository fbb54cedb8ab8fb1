/*
 * Declares bet queries by date, storing center, pending state, day span and date range, some
 * returning bet details instead of bets. VoidBet and PayBet take the current user name, an admin
 * id, a password and a direct-authorization flag, and return a code with the bet id. The paged
 * GetBets filters through GetBetsParameters, sorts by a column name and order, and reports the
 * total through an out count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IBetService
    {
        IQueryable<Bet> GetBets();
        IQueryable<Bet> GetBets(DateTime Date);
        IQueryable<Bet> GetBets(int StoringCenterId);
        IQueryable<Bet> GetPendingBets();
        IQueryable<Bet> GetPendingBetsByDate(DateTime Date);
        Bet GetBet(int Id);
        IQueryable<Bet> GetBetsByTimeSpan(int Days);
        IQueryable<Bet> GetWinnerBetsByTimeSpan(int NumberOfDays);
        IQueryable<Bet> GetBetsByDateRange(DateTime StartDate, DateTime EndDate);
        IQueryable<Bet> GetWinnerBetsByDateRange(DateTime StartDate, DateTime EndDate);
        IQueryable<BetDetail> GetBetTypesByTimeSpan(int NumberOfDays);
        IQueryable<BetDetail> GetBetTypesByDateRange(DateTime StartDate, DateTime EndDate);
        ComposedVoidBetResult VoidBet(int BetId, string CurrentUserName, Guid AdminUserId, string AuthPassword,bool DirectAuthorizationEnabled);
        ComposedPayBetResult PayBet(int BetId, string CurrentUserName, Guid AdminUserId, string AuthPassword, bool DirectAuthorizationEnabled);
        IEnumerable<BetDetail> GetBets(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, GetBetsParameters Parameters, out int RecordsFound);
    }
}
