/*
 * Declares restricted number create, read, update and delete by id. Add and update also take a
 * string array of entity associations.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface IRestrictedNumberService
    {
        IQueryable<RestrictedNumber> GetRestrictedNumbers();
        RestrictedNumber GetRestrictedNumber(int Id);
        bool AddRestrictedNumber(RestrictedNumber RestrictedNumberToAdd, string[] EntityAssociations);
        bool UpdateRestrictedNumber(RestrictedNumber RestrictedNumberToEdit, string[] EntityAssociations);
        bool DeleteRestrictedNumber(int Id);
    }
}
