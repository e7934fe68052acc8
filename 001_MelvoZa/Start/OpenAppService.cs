using System;
using System.Threading.Tasks;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using Xamarin.Forms;

namespace MelvoZa.Start
{
    /// <summary>Opens a Facebook or Instagram profile at its address; the result says whether it opened.</summary>
    public class OpenAppService : IOpenAppService
    {
        public Task<bool> Launch(string dataUri, SupportedApp supportedApp)
        {
            string site = supportedApp == SupportedApp.Facebook ? "https://www.facebook.com/" : "https://www.instagram.com/";
            try
            {
                Device.OpenUri(new Uri(site + dataUri));
                return Task.FromResult(true);
            }
            catch (Exception)
            {
                return Task.FromResult(false);
            }
        }
    }
}
