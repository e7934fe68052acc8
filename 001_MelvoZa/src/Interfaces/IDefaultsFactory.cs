/*
 * Read-only app defaults; DefaultsFactory returns fixed values and SettingsFactory reads the
 * refresh rate.
 */
using Xamarin.Forms;

namespace MelvoZa.Interfaces
{
    public interface IDefaultsFactory
    {
        bool GetIsTermsPageEnabled();
        string GetAppName();
        Color GetToolbarColor();
        Color GetToolbarTextColor();
        Color GetSideMenuColor();
        Color GetSideMenuTextColor();
        int GetRefreshRate();
    }
}
