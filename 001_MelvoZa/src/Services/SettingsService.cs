/*
 * Keeps the app settings in the repository under SettingsFactory's key. CheckSettings stores the
 * defaults when nothing is stored yet; ResetToDefaults puts the factory's defaults back and stores
 * them.
 */
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;
using MelvoZa.Interfaces;
using MelvoZa.Models;

namespace MelvoZa.Services
{
    public class SettingsService : ISettingsService
    {
        readonly ISQLiteRepository repository;
        readonly ISettingsFactory settingsFactory;

        public SettingsService(ISQLiteRepository repository, ISettingsFactory settingsFactory)
        {
            this.repository = repository;
            this.settingsFactory = settingsFactory;
        }

        /// <summary>
        /// Stores the given settings under the factory's KeyName and hands back the repository's
        /// task without awaiting it.
        /// </summary>
        public Task<Unit> CreateSetting(Settings settings)
        {
            return repository.Create(settingsFactory.KeyName, settings);
        }

        /// <summary>
        /// Reads the Settings under that same key and returns it as ISettings.
        /// </summary>
        public async Task<ISettings> GetSettings()
        {
            return await repository.Get<Settings>(settingsFactory.KeyName);
        }

        public Task<Unit> ResetToDefaults()
        {
            // SetDefaults must run before GetSettings is read, so what CreateSetting stores is the
            // state SetDefaults left.
            settingsFactory.SetDefaults();
            return CreateSetting(settingsFactory.GetSettings());
        }

        public async Task CheckSettings()
        {
            Settings stored = null;
            try
            {
                // A missing key that arrives as KeyNotFoundException is treated like a null
                // result; other exceptions propagate.
                stored = await repository.Get<Settings>(settingsFactory.KeyName);
            }
            catch (KeyNotFoundException)
            {
            }

            // Only an absent entry triggers the reset; any stored entry is kept as it is.
            if (stored == null)
                await ResetToDefaults();
        }
    }
}
