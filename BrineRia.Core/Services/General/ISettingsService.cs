/*
 * Reads the current settings and saves a given Settings object.
 */
using BrineRia.Model;

namespace BrineRia.Core.Services.General
{
    public interface ISettingsService
    {
        Settings GetCurrentSettings();
        void SaveApplicationSettings(Settings SettingsToSave);
    }
}
