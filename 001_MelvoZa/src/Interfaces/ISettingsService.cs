/*
 * Async settings operations to store, read, reset to defaults and check, with Unit marking
 * completion that carries no value.
 */
using System.Reactive;
using System.Threading.Tasks;
using MelvoZa.Models;

namespace MelvoZa.Interfaces
{
    public interface ISettingsService
    {
        Task<Unit> CreateSetting(Settings settings);
        Task<ISettings> GetSettings();
        Task<Unit> ResetToDefaults();
        Task CheckSettings();
    }
}
