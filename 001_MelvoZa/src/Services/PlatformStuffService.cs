/*
 * Reads the platform's base URL once, at construction, from the DependencyService implementation,
 * and returns that cached value on every later call.
 */
using MelvoZa.Interfaces;
using Xamarin.Forms;

namespace MelvoZa.Services
{
    public class PlatformStuffService : IPlatformStuffService
    {
        string _baseUrl = "";
        public PlatformStuffService()
        {
            _baseUrl = DependencyService.Get<IPlatformStuff>().GetBaseUrl();
            

        }
        public string GetBaseUrl()
        {
            return _baseUrl;
        }
    }
}
