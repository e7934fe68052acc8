// Stand-in for Syncfusion.Licensing (not served here): RegisterLicense keeps the key it is given
// and validates nothing. No key is made or checked here.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static string RegisteredKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            RegisteredKey = licenseKey;
        }
    }
}
