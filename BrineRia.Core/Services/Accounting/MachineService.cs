/*
 * Maintains machines with soft deletion. GetMachines hides rows whose Status is Deleted, while
 * GetMachine returns any row by id. Add and update first require the entity to pass
 * data-annotation validation.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class MachineService : IMachineService
    {
        private readonly ILottoEntities entities;

        public MachineService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<Machine> GetMachines()
        {
            return entities.CreateObjectSet<Machine>().Where(m => m.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public Machine GetMachine(int id)
        {
            return entities.CreateObjectSet<Machine>().FirstOrDefault(m => m.Id == id);
        }

        public bool AddMachine(Machine machineToAdd)
        {
            if (!EntityRules.IsValid(machineToAdd)) return false;
            // Every added machine is stored as Active, overriding any status the caller set.
            machineToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<Machine>().AddObject(machineToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateMachine(Machine machineToEdit)
        {
            var machine = GetMachine(machineToEdit.Id);
            if (machine == null || !EntityRules.IsValid(machineToEdit)) return false;
            // Only MachineCode, ValueCoins, StartControlNumber and MachineType are copied, so
            // Status cannot be changed through this update.
            machine.MachineCode = machineToEdit.MachineCode;
            machine.ValueCoins = machineToEdit.ValueCoins;
            machine.StartControlNumber = machineToEdit.StartControlNumber;
            machine.MachineType = machineToEdit.MachineType;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteMachine(int id)
        {
            var machine = GetMachine(id);
            if (machine == null) return false;
            // The machine row is kept and marked Deleted, which drops it from GetMachines.
            machine.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
