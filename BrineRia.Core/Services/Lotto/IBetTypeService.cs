/*
 * Declares create, read, update and delete for bet types by integer id, plus setting a bet type's
 * lottery compatibilities.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IBetTypeService
    {
        IQueryable<BetType> GetBetTypes();
        BetType GetBetType(int id);
        bool AddBetType(BetType betTypeToAdd);
        bool UpdateBetType(BetType betTypeToEdit);
        bool DeleteBetType(int id);
        /// <summary>
        /// Takes two separate lottery id sets, one of compatible lotteries and one of mandatory
        /// lotteries.
        /// </summary>
        void UpdateLotteryCompatibilities(
                                int BetTypeId,
                                IEnumerable<int> CompatibleLotteries,
                                IEnumerable<int> MandatoryLotteries);
    }
}
