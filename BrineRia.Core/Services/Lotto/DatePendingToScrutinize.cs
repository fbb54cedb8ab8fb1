/*
 * Summarizes one date still awaiting scrutiny, with online and offline ticket counts, its results
 * and missing lotteries.
 */
using BrineRia.Model;
using System;
using System.Collections.Generic;

namespace BrineRia.Core.Services.Lotto
{
    public class DatePendingToScrutinize
    {
        public DateTime Date;
        public int OnlineTicketsToScrute;
        public int OfflineTicketsToScrute;
        /// <summary>
        /// Summed on each read, so it always equals the two counts.
        /// </summary>
        public int TicketsToScrute { get { return OnlineTicketsToScrute + OfflineTicketsToScrute; } }
        public int ResultsForDay;
        public IList<Result> Results;
        public string MissingLotteries { get; set; }
    }
}
