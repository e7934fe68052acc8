/*
 * Holds one in-memory Settings instance and creates it with defaults during construction, so
 * GetSettings has an object to return straight away. SetDefaults overwrites the refresh rate from
 * the defaults factory and clears the terms date. SaveSettings replaces the held instance with the
 * caller's object. KeyName supplies the storage key "settings" that the SQLiteItem base requires.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;

namespace MelvoZa.Factories
{
    public class SettingsFactory : SQLiteItem, ISettingsFactory
    {
        private Settings _settings;
        private IDefaultsFactory defaultsFactory;   

        public SettingsFactory(IDefaultsFactory defaultsFactory)
        {
            this.defaultsFactory = defaultsFactory;
            if (_settings == null)
            {
                _settings = new Settings();
                // Must run after defaultsFactory is assigned, because SetDefaults reads the
                // refresh rate from it.
                SetDefaults();
            }
        }

        public override string KeyName => "settings";

        #region ISettingsFactory Members

        public Settings GetSettings()
        {
            return _settings;
        }

        public void SetDefaults()
        {
            _settings = _settings ?? new Settings();
            _settings.RefreshRate = defaultsFactory.GetRefreshRate();
            _settings.AgreedToTermsDate = ""; //edge case for when they reset back to null and haven't agreed to new terms
        }

        public void SaveSettings(Settings settings)
        {
            _settings = _settings ?? new Settings();
            // Stores the caller's reference itself, so later changes to that object show through
            // GetSettings.
            _settings = settings;
        }

        #endregion

    }

    /// <summary>
    /// Base for items stored under a key; each subclass supplies its key name.
    /// </summary>
    public abstract class SQLiteItem
    {
        public abstract string KeyName { get; }
    }
}
