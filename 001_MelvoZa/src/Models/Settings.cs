/*
 * Serializable app settings that SettingsFactory fills from defaults and hands out.
 */
using MelvoZa.Interfaces;
using Newtonsoft.Json;

namespace MelvoZa.Models
{
    [JsonObject]
    public class Settings : ISettings
    {
        public int RefreshRate { get; set; }
        /// <summary>
        /// SettingsFactory resets this to an empty string, not null.
        /// </summary>
        public string AgreedToTermsDate { get; set; }
    }
}
