/*
 * Keeps application settings as one stored row: reads return the first row, and saving inserts the
 * given object when no row exists or otherwise updates the existing one.
 */
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.General
{
    public class SettingsService : ISettingsService
    {
        private readonly ILottoEntities entities;

        public SettingsService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public Settings GetCurrentSettings()
        {
            return entities.CreateObjectSet<Settings>().FirstOrDefault();
        }

        public void SaveApplicationSettings(Settings SettingsToSave)
        {
            EntityRules.Validate(SettingsToSave);
            var stored = GetCurrentSettings();
            if (stored == null)
            {
                entities.CreateObjectSet<Settings>().AddObject(SettingsToSave);
            }
            else
            {
                // Only this field is copied onto the stored row; other values in SettingsToSave
                // are dropped.
                stored.LotteryVoidMinutesThreshold = SettingsToSave.LotteryVoidMinutesThreshold;
            }
            entities.SaveChanges();
        }
    }
}
