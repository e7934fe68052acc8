/*
 * Contract SettingsFactory meets: a storage key plus get, save and reset-to-defaults for one
 * settings object.
 */
using MelvoZa.Models;

namespace MelvoZa.Interfaces
{
    public interface ISettingsFactory
    {
        string KeyName { get; }
        Settings GetSettings();
        void SaveSettings(Settings settings);
        void SetDefaults();
    }
}
