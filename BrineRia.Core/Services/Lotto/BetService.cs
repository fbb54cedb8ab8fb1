/*
 * Queries and changes whole tickets. The read helpers build composable queries over the bet set
 * and turn day ranges into half-open windows, from midnight of the start day to the midnight after
 * the end day. They filter on the placement date, except the pending-by-date query, which uses the
 * drawing date. VoidBet and PayBet look up a ticket, return the first failing check in a fixed
 * order, and only on success change the status, stamp the modifying user and save. Membership
 * credentials are checked unless direct authorization is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web.Security;
using BrineRia.Model;
using BrineRia.Model.Lotto.Extensions;

namespace BrineRia.Core.Services.Lotto
{
    public class BetService : IBetService
    {
        private readonly ILottoEntities entities;
        private readonly MembershipProvider membershipProvider;

        public BetService(ILottoEntities entities, MembershipProvider membershipProvider)
        {
            this.entities = entities;
            this.membershipProvider = membershipProvider;
        }

        /// <summary>
        /// Every query in this class starts from the context's bet set.
        /// </summary>
        private IObjectSet<Bet> Bets
        {
            get { return entities.CreateObjectSet<Bet>(); }
        }

        public IQueryable<Bet> GetBets()
        {
            return Bets;
        }

        public IQueryable<Bet> GetBets(DateTime Date)
        {
            // Both ends are the same day, so this covers that whole day by placement date.
            return GetBetsByDateRange(Date, Date);
        }

        public IQueryable<Bet> GetBets(int StoringCenterId)
        {
            return Bets.Where(b => b.StoringCenter.Id == StoringCenterId);
        }

        public IQueryable<Bet> GetPendingBets()
        {
            return Bets.Where(b => b.Status == (byte)Enumerations.BetItemStatus.Pending);
        }

        public IQueryable<Bet> GetPendingBetsByDate(DateTime Date)
        {
            var day = Date.Date;
            var nextDay = day.AddDays(1);
            // Uses the drawing date, not the placement date used by the range queries.
            return GetPendingBets().Where(b => b.DateDrawing >= day && b.DateDrawing < nextDay);
        }

        public Bet GetBet(int Id)
        {
            return Bets.FirstOrDefault(b => b.Id == Id);
        }

        public IQueryable<Bet> GetBetsByTimeSpan(int Days)
        {
            // The range spans Days + 1 calendar days: with Days = 7 it runs from seven days ago
            // through the end of today.
            return GetBetsByDateRange(DateTime.Today.AddDays(-Days), DateTime.Today);
        }

        public IQueryable<Bet> GetWinnerBetsByTimeSpan(int NumberOfDays)
        {
            return GetWinnerBetsByDateRange(DateTime.Today.AddDays(-NumberOfDays), DateTime.Today);
        }

        public IQueryable<Bet> GetBetsByDateRange(DateTime StartDate, DateTime EndDate)
        {
            var start = StartDate.Date;
            // Adding a day to the end makes the end day inclusive, and a start at 15:00 still
            // begins at that day's midnight.
            var end = EndDate.Date.AddDays(1);
            return Bets.Where(b => b.Date >= start && b.Date < end);
        }

        public IQueryable<Bet> GetWinnerBetsByDateRange(DateTime StartDate, DateTime EndDate)
        {
            // Paid tickets count as winners too.
            return GetBetsByDateRange(StartDate, EndDate).Where(b => b.Status == (byte)Enumerations.BetItemStatus.Winner
                                                                   || b.Status == (byte)Enumerations.BetItemStatus.Paid);
        }

        public IQueryable<BetDetail> GetBetTypesByTimeSpan(int NumberOfDays)
        {
            return GetBetTypesByDateRange(DateTime.Today.AddDays(-NumberOfDays), DateTime.Today);
        }

        public IQueryable<BetDetail> GetBetTypesByDateRange(DateTime StartDate, DateTime EndDate)
        {
            var start = StartDate.Date;
            var end = EndDate.Date.AddDays(1);
            // Filters plays by their parent bet's placement date, using the same inclusive-day
            // window.
            return entities.CreateObjectSet<BetDetail>().Where(d => d.Bet.Date >= start && d.Bet.Date < end);
        }

        public IEnumerable<BetDetail> GetBets(int PageIndex, int PageSize, string SortColumnName, string SortColumnOrder, GetBetsParameters Parameters, out int RecordsFound)
        {
            var plays = GetBetTypesByDateRange(Parameters.StartDate, Parameters.EndDate);
            // A zero id means no filter on that field; the numbers filter needs an exact text
            // match.
            if (Parameters.StoringCenterId != 0) plays = plays.Where(d => d.Bet.StoringCenter.Id == Parameters.StoringCenterId);
            if (Parameters.LotteryId != 0) plays = plays.Where(d => d.Lottery.Id == Parameters.LotteryId);
            if (Parameters.BetTypeId != 0) plays = plays.Where(d => d.BetType.Id == Parameters.BetTypeId);
            if (Parameters.SportBookId != 0) plays = plays.Where(d => d.Bet.SportBook.Id == Parameters.SportBookId);
            if (!string.IsNullOrEmpty(Parameters.Numbers)) plays = plays.Where(d => d.Numbers == Parameters.Numbers);
            return plays.SortAndPage(PageIndex, PageSize, SortColumnName, SortColumnOrder, out RecordsFound);
        }

        public ComposedVoidBetResult VoidBet(int BetId, string CurrentUserName, Guid AdminUserId, string AuthPassword, bool DirectAuthorizationEnabled)
        {
            var bet = GetBet(BetId);
            // Checks run in this order, and the first failure is returned: missing bet, bad
            // credentials, not pending, lotteries closed. Credentials come before status, so a
            // wrong password on a paid ticket reports invalid credentials.
            var result = bet == null ? VoidBetResult.BetDoNotExists
                : !DirectAuthorizationEnabled && !AdministratorIsValid(AdminUserId, AuthPassword) ? VoidBetResult.AdministratorCredentialsAreInvalid
                : bet.Status != (byte)Enumerations.BetItemStatus.Pending ? VoidBetResult.BetIsNotPending
                : LotteriesAreClosed(bet) ? VoidBetResult.LotteriesAlreadyClosed
                : VoidBetResult.Success;
            if (result == VoidBetResult.Success)
            {
                bet.Status = (byte)Enumerations.BetItemStatus.Deleted;
                // Every play of the ticket is marked Deleted along with the ticket itself.
                foreach (var play in bet.BetDetails)
                {
                    play.Status = (byte)Enumerations.BetItemStatus.Deleted;
                }
                bet.StampModification(CurrentUserName);
                entities.SaveChanges();
            }
            return new ComposedVoidBetResult { Result = result, BetId = BetId };
        }

        public ComposedPayBetResult PayBet(int BetId, string CurrentUserName, Guid AdminUserId, string AuthPassword, bool DirectAuthorizationEnabled)
        {
            var bet = GetBet(BetId);
            // Paid is tested before Winner, so paying twice reports TicketWasAlreadyPaid rather
            // than TicketIsNotWinner.
            var result = bet == null ? PayBetResult.BetDoNotExists
                : !DirectAuthorizationEnabled && !AdministratorIsValid(AdminUserId, AuthPassword) ? PayBetResult.AdministratorCredentialsAreInvalid
                : bet.Status == (byte)Enumerations.BetItemStatus.Paid ? PayBetResult.TicketWasAlreadyPaid
                : bet.Status != (byte)Enumerations.BetItemStatus.Winner ? PayBetResult.TicketIsNotWinner
                : PayBetResult.Success;
            if (result == PayBetResult.Success)
            {
                bet.Status = (byte)Enumerations.BetItemStatus.Paid;
                bet.StampModification(CurrentUserName);
                entities.SaveChanges();
            }
            return new ComposedPayBetResult { Result = result, BetId = BetId };
        }

        private bool AdministratorIsValid(Guid adminUserId, string password)
        {
            // The admin is found by provider user key, and passing false leaves that user's online
            // state untouched. Name and password then go to ValidateUser, so an unknown id fails.
            var administrator = membershipProvider.GetUser(adminUserId, false);
            return administrator != null && membershipProvider.ValidateUser(administrator.UserName, password);
        }

        private static bool LotteriesAreClosed(Bet bet)
        {
            // A drawing day in the past is always closed, today's is closed if any play's lottery
            // reports closed, and a future day is open. && binds tighter than ||, so the check on
            // today pairs with the IsClosed test.
            return bet.DateDrawing.Date < DateTime.Today
                || bet.DateDrawing.Date == DateTime.Today && bet.BetDetails.Any(d => d.Lottery.IsClosed());
        }
    }
}
