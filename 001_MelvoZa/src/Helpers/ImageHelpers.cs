/*
 * Image names the pages fall back on; NullImage is the placeholder shown for a photo that did not
 * load.
 */
namespace MelvoZa.Helpers
{
    public static class ImageHelpers
    {
        public static string NullImage()
        {
            return "unknow.png";
        }
    }
}
