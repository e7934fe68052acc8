/*
 * Describes one salon branch for display: its identifiers, colors, image names, map position, and
 * social and phone contacts.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MelvoZa.Models
{
    public class SucursalData
    {
        public string SucursalId { get; set; }
        public string Sucursal { get; set; }
        public string ProfileName { get; set; }
        /// <summary>
        /// A single color set directly, separate from the two-color ColorSource pair.
        /// </summary>
        public Color BackgroundColor { get; set; }
        public ColorSource ColorSource { get; set; }
        public string Background { get; set; }
        public string PinImage { get; set; }
        public string FaceImage { get; set; }
        public string InstaImage { get; set; }
        public string PhoneImage { get; set; }
        /// <summary>
        /// A Xamarin.Essentials location, so it can be passed to that library's map helpers.
        /// </summary>
        public Location MapLocation { get; set; }
        public string FacebookProfile { get; set; }
        public string InstagramProfile { get; set; }
        public string PhoneNumber { get; set; }

    }
}
