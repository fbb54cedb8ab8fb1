/*
 * Settles pending bets for one drawing day against that day's results. MakeBetScrutinyByDate loads
 * the day's results once and skips any bet with a play whose lottery has no result yet. It marks
 * each remaining play and bet Winner or Loser, with a prize from the applicable payment profile,
 * and saves everything in one call. GetPendingDaysToScrutinize reports ticket counts for each
 * pending day and lists the lotteries that still lack results, using the same day and play
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public class BetScrutinyService : IBetScrutinyService
    {
        private readonly ILottoEntities entities;

        public BetScrutinyService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public bool MakeBetScrutinyByDate(DateTime? Date)
        {
            // A null date means today; the time part is dropped so the day window starts at
            // midnight.
            var day = (Date ?? DateTime.Today).Date;
            var results = ResultsOf(day);
            var complete = true;
            foreach (var bet in PendingBetsOf(day))
            {
                var plays = CountedPlays(bet).ToList();
                // Lotteries are matched by entity reference, which works because results and bets
                // come from the same context. A bet missing any result stays Pending, and the
                // whole run then returns false.
                if (plays.Any(d => !results.Any(r => r.Lottery == d.Lottery)))
                {
                    complete = false;
                    continue;
                }
                // The terminal's profile is used first, then the sport book's, then the storing
                // center's.
                var profile = bet.Terminal.ValuePaymentProfile ?? bet.SportBook.ValuePaymentProfile ?? bet.StoringCenter.ValuePaymentProfile;
                foreach (var play in plays)
                {
                    var prizes = results.First(r => r.Lottery == play.Lottery).Numbers.Split(' ');
                    var numbers = play.Numbers.Split(' ');
                    // A play wins only if every number it lists appears among the drawn numbers.
                    // Against the result "12 45 07", the play "12 07" wins and "12 33" loses.
                    var wins = numbers.All(n => prizes.Contains(n));
                    play.Status = (byte)(wins ? Enumerations.BetItemStatus.Winner : Enumerations.BetItemStatus.Loser);
                    play.WinnerAmount = wins ? (PrizeOf(profile, play, numbers, prizes) ?? 0) * play.Amount : 0;
                }
                // A bet with no counted plays ends as Loser with a zero winner amount.
                var winner = plays.Any(d => d.Status == (byte)Enumerations.BetItemStatus.Winner);
                bet.Status = (byte)(winner ? Enumerations.BetItemStatus.Winner : Enumerations.BetItemStatus.Loser);
                bet.WinnerAmount = plays.Sum(d => d.WinnerAmount);
            }
            entities.SaveChanges();
            return complete;
        }

        public bool DateIsPendingToScrutinize(DateTime Date)
        {
            return PendingBetsOf(Date.Date).Any();
        }

        public IEnumerable<DatePendingToScrutinize> GetPendingDaysToScrutinize(int Results)
        {
            // Drawing dates are fetched into memory before .Date is taken. The earliest distinct
            // days are kept, at most Results of them.
            var days = entities.CreateObjectSet<Bet>()
                .Where(b => b.Status == (byte)Enumerations.BetItemStatus.Pending)
                .Select(b => b.DateDrawing)
                .ToList()
                .Select(d => d.Date).Distinct().OrderBy(d => d).Take(Results);
            return days.Select(day =>
            {
                var bets = PendingBetsOf(day);
                var results = ResultsOf(day);
                return new DatePendingToScrutinize
                {
                    Date = day,
                    OnlineTicketsToScrute = bets.Count(b => !b.IsOffLine),
                    OfflineTicketsToScrute = bets.Count(b => b.IsOffLine),
                    ResultsForDay = results.Count,
                    Results = results,
                    MissingLotteries = string.Join(", ", bets.SelectMany(CountedPlays).Select(d => d.Lottery).Distinct()
                        .Where(l => !results.Any(r => r.Lottery == l)).Select(l => l.Name))
                };
            }).ToList();
        }

        /// <summary>
        /// The window runs from midnight of day up to, but not including, the next midnight.
        /// </summary>
        private List<Bet> PendingBetsOf(DateTime day)
        {
            var nextDay = day.AddDays(1);
            return entities.CreateObjectSet<Bet>()
                .Where(b => b.Status == (byte)Enumerations.BetItemStatus.Pending && b.DateDrawing >= day && b.DateDrawing < nextDay)
                .ToList();
        }

        private static IEnumerable<BetDetail> CountedPlays(Bet bet)
        {
            // Deleted plays are left out of matching, pricing and missing-lottery lists.
            return bet.BetDetails.Where(d => d.Status != (byte)Enumerations.BetItemStatus.Deleted);
        }

        private List<Result> ResultsOf(DateTime day)
        {
            return new ResultService(entities).GetResults(day).ToList();
        }

        private static decimal? PrizeOf(ValuePaymentProfile profile, BetDetail play, string[] numbers, string[] prizes)
        {
            // A row for this lottery and bet type takes precedence; otherwise the row with no
            // lottery for the bet type is used, and First throws if neither exists.
            var price = profile.Details.FirstOrDefault(d => d.LotteryId == play.Lottery.Id && d.BetTypeId == play.BetType.Id)
                        ?? profile.Details.First(d => d.LotteryId == null && d.BetTypeId == play.BetType.Id);
            // Multi-number plays pay a single rate. For a single number, its position in the draw
            // chooses the rate: with the draw "12 45 07", "12" pays the first rate, "45" the
            // second and "07" the third.
            if (numbers.Length > 1) return price.TWinAmount;
            switch (Array.IndexOf(prizes, numbers[0]))
            {
                case 0:
                    return price.TWinAmountFirst;
                case 1:
                    return price.TWinAmountSecond;
                default:
                    return price.TWinAmountThird;
            }
        }
    }
}
