/*
 * Groups the GetBets paging filters: a date range, storing center, lottery, bet type and sport
 * book ids, and a numbers text.
 */
using System;

namespace BrineRia.Core.Services.Lotto
{
    public class GetBetsParameters
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int StoringCenterId { get; set; }
        public int LotteryId { get; set; }
        public int BetTypeId { get; set; }
        public int SportBookId { get; set; }
        public string Numbers { get; set; }
    }
}
