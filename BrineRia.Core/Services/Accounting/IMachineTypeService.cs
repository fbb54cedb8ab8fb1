/*
 * Declares create, read, update and delete for machine types by integer id, with a queryable
 * listing and bool write results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IMachineTypeService
    {
        IQueryable<MachineType> GetMachineTypes();
        MachineType GetMachineType(int id);
        bool AddMachineType(MachineType machineTypeToAdd);
        bool UpdateMachineType(MachineType machineTypeToEdit);
        bool DeleteMachineType(int id);
    }
}
