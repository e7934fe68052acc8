/*
 * Pairs two colors so a view can switch between them.
 */
using Xamarin.Forms;

namespace MelvoZa.Models
{
    public class ColorSource
    {
        /// <summary>
        /// Shown when the stylist is busy; Color2 otherwise.
        /// </summary>
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }
}
