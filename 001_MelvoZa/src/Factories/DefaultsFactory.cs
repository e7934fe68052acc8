/*
 * Supplies fixed app defaults: the app name, whether a terms page is shown, toolbar and side-menu
 * colors, and a refresh rate. All come from readonly fields set at construction, and every getter
 * returns its field unchanged, so repeated calls give identical values. SettingsFactory reads the
 * refresh rate from here whenever it resets settings.
 */
using MelvoZa.Interfaces;
using Xamarin.Forms;

namespace MelvoZa.Factories
{
    public class DefaultsFactory : IDefaultsFactory
    {
        private readonly string _appName = "MileNex";

        private readonly bool _isTermsPageEnabled = true; // user has to agree to terms:)

        private readonly Color _toolbarColor = Color.FromRgb(250, 235, 215);
        private readonly Color _toolbarTextColor = Color.Transparent;
         
        private readonly Color _sideMenuColor = Color.FromRgb(250, 240, 230);
        private readonly Color _sideMenuTextColor = Color.FromRgb(21, 54, 81);
        
        /// <summary>
        /// Copied into Settings.RefreshRate by SettingsFactory.SetDefaults; its unit is decided by
        /// whoever reads it.
        /// </summary>
        private readonly int _refreshRate = 15;

        public bool GetIsTermsPageEnabled()
        {
            return _isTermsPageEnabled;
        }

        public string GetAppName()
        {
            return _appName;
        }

        public Color GetToolbarColor()
        {
            return _toolbarColor;
        }

        public Color GetToolbarTextColor()
        {
            return _toolbarTextColor;
        }

        public Color GetSideMenuColor()
        {
            return _sideMenuColor;
        }

        public Color GetSideMenuTextColor()
        {
            return _sideMenuTextColor;
        }

        public int GetRefreshRate()
        {
            return _refreshRate;
        }
    }
}
