/*
 * Keeps machine types with soft deletion. The list query excludes types marked Deleted, and lookup
 * by id does not filter on status. Validation decides whether add and update proceed.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class MachineTypeService : IMachineTypeService
    {
        private readonly ILottoEntities entities;

        public MachineTypeService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<MachineType> GetMachineTypes()
        {
            return entities.CreateObjectSet<MachineType>().Where(t => t.Status != (byte)Enumerations.BaseStatus.Deleted);
        }

        public MachineType GetMachineType(int id)
        {
            return entities.CreateObjectSet<MachineType>().FirstOrDefault(t => t.Id == id);
        }

        public bool AddMachineType(MachineType machineTypeToAdd)
        {
            if (!EntityRules.IsValid(machineTypeToAdd)) return false;
            // A new type's Status is set to Active before it is added.
            machineTypeToAdd.Status = (byte)Enumerations.BaseStatus.Active;
            entities.CreateObjectSet<MachineType>().AddObject(machineTypeToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateMachineType(MachineType machineTypeToEdit)
        {
            var machineType = GetMachineType(machineTypeToEdit.Id);
            if (machineType == null || !EntityRules.IsValid(machineTypeToEdit)) return false;
            // Name is the only field the update copies.
            machineType.Name = machineTypeToEdit.Name;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteMachineType(int id)
        {
            var machineType = GetMachineType(id);
            if (machineType == null) return false;
            // Marking the type Deleted hides it from GetMachineTypes but keeps the row.
            machineType.Status = (byte)Enumerations.BaseStatus.Deleted;
            entities.SaveChanges();
            return true;
        }
    }
}
