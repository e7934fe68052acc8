/*
 * Settings contract implemented by the Settings model and returned by the settings service.
 */
namespace MelvoZa.Interfaces
{
    /// <summary>
    /// Represents the application settings.
    /// </summary>
    public interface ISettings
    {
        int RefreshRate { get; set; }
        string AgreedToTermsDate { get; set; }
    }
}
