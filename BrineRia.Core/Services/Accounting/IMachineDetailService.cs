/*
 * Declares create, read, update and delete for machine details by integer id, with a queryable
 * listing and bool write results.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IMachineDetailService
    {
        IQueryable<MachineDetail> GetMachineDetails();
        MachineDetail GetMachineDetail(int id);
        bool AddMachineDetail(MachineDetail machineDetailToAdd);
        bool UpdateMachineDetail(MachineDetail machineDetailToEdit);
        bool DeleteMachineDetail(int id);
    }
}
