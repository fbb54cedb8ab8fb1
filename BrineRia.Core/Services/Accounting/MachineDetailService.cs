/*
 * Plain add, update and delete for machine details, with validation before add and update.
 * Deletion removes the row outright, and there is no status filter on the list query.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class MachineDetailService : IMachineDetailService
    {
        private readonly ILottoEntities entities;

        public MachineDetailService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<MachineDetail> GetMachineDetails()
        {
            return entities.CreateObjectSet<MachineDetail>();
        }

        public MachineDetail GetMachineDetail(int id)
        {
            // Returns null when no detail has this id.
            return entities.CreateObjectSet<MachineDetail>().FirstOrDefault(d => d.Id == id);
        }

        public bool AddMachineDetail(MachineDetail machineDetailToAdd)
        {
            if (!EntityRules.IsValid(machineDetailToAdd)) return false;
            entities.CreateObjectSet<MachineDetail>().AddObject(machineDetailToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateMachineDetail(MachineDetail machineDetailToEdit)
        {
            var machineDetail = GetMachineDetail(machineDetailToEdit.Id);
            if (machineDetail == null || !EntityRules.IsValid(machineDetailToEdit)) return false;
            // Date, ControlNumber and Machine are copied onto the tracked entity. Other fields on
            // the stored row are left untouched.
            machineDetail.Date = machineDetailToEdit.Date;
            machineDetail.ControlNumber = machineDetailToEdit.ControlNumber;
            machineDetail.Machine = machineDetailToEdit.Machine;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteMachineDetail(int id)
        {
            var machineDetail = GetMachineDetail(id);
            if (machineDetail == null) return false;
            // A hard delete: the row is removed in this SaveChanges.
            entities.CreateObjectSet<MachineDetail>().DeleteObject(machineDetail);
            entities.SaveChanges();
            return true;
        }
    }
}
