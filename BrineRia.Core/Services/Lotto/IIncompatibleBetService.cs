/*
 * Declares operations on incompatible bet type pairs: listing all or a single type's pairs,
 * updating one type's set from an id list, and adding or verifying a base and associated pair.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IIncompatibleBetService
    {
        IQueryable<IncompatibleBet> GetIncompatibleBetTypes();
        IQueryable<IncompatibleBet> GetIncompatibleBetTypes(int betTypeId);
        IncompatibleBet GetIncompatibleBetType(int id);
        bool UpdateBetCompatibilities(int betTypeId, List<int> imcompatibleBetTypesIds);
        bool AddIncompatibleBetType(int associatedBetTypeId, int baseBetTypeId);
        bool VerifyIncompatibleBetType(int baseBetTypeId, int associateBetTypeId);
        bool DeleteIncompatibleBetType(int id);
        /// <summary>
        /// Separate from DeleteIncompatibleBetType, though both take one int id.
        /// </summary>
        bool DeleteIncompatibleBets(int id);
    }
}
