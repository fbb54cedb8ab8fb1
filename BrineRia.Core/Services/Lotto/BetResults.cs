/*
 * Defines outcome codes for voiding and paying bets. Each code set is paired with a bet id in a
 * small struct, so one return value carries both.
 */
using BrineRia.Model;
using BrineRia.Model.Lotto;

namespace BrineRia.Core.Services.Lotto
{
    /// <summary>
    /// Returned by IBetService.VoidBet as the outcome plus the id of the bet it concerns.
    /// </summary>
    public struct ComposedVoidBetResult
    {
        public VoidBetResult Result;
        public int BetId;
    }
    
    public enum VoidBetResult
    {
        Success = 0,
        BetDoNotExists = 1,
        BetIsNotPending = 2,
        LotteriesAlreadyClosed = 3,
        AdministratorCredentialsAreInvalid = 4,
        NotDefined = 5
    }

    public struct ComposedPayBetResult
    {
        public PayBetResult Result;
        public int BetId;
    }
    
    /// <summary>
    /// Values are explicit and leave gaps, so match them by name or exact number, never by range or
    /// order.
    /// </summary>
    public enum PayBetResult
    {
        Success = 0,
        TerminalDoesNotExist = 1,
        TerminalAndSportBookDoNotCorrespond = 4,
        TerminalAndPartnershipDoNotCorrespond = 8,
        UserDoesNotExist = 12,
        TerminalIsNotEnabled = 16,
        TicketWasAlreadyPaid = 86,
        TicketIsNotWinner = 87,
        TicketIsTooOld = 91,
        InternalError = 99,
        BetDoNotExists = 100,
        AdministratorCredentialsAreInvalid = 101,
        NotDefined = 300

    }

    /// <summary>
    /// Repeats the first ten PayBetResult names with the same numbers, so a cast between the two
    /// enums keeps the meaning for those codes.
    /// </summary>
    public enum ReturnCode
    {
        Success = 0,
        TerminalDoesNotExist = 1,
        TerminalAndSportBookDoNotCorrespond = 4,
        TerminalAndPartnershipDoNotCorrespond = 8,
        UserDoesNotExist = 12,
        TerminalIsNotEnabled = 16,
        TicketWasAlreadyPaid = 86,
        TicketIsNotWinner = 87,
        TicketIsTooOld = 91,
        InternalError = 99,
    }

}
