/*
 * Declares create, read, update and delete for surplus records by integer id, with bool write
 * results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Lotto
{
    public interface ISurplusService
    {
        IQueryable<Surplus> GetSurpluses();
        Surplus GetSurplus(int id);
        bool AddSurplus(Surplus surplusToAdd);
        bool UpdateSurplus(Surplus surplusToEdit);
        bool DeleteSurplus(int id);
    }
}
