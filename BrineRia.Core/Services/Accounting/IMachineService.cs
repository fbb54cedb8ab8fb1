/*
 * Declares create, read, update and delete for machines by integer id, with bool write results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IMachineService
    {
        IQueryable<Machine> GetMachines();
        Machine GetMachine(int id);
        bool AddMachine(Machine machineToAdd);
        bool UpdateMachine(Machine machineToEdit);
        bool DeleteMachine(int id);
    }
}
