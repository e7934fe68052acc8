// Stand-in for FFImageLoading.Svg.Forms (not served here): SvgCachedImage is a CachedImage, and
// SvgImageSource marks an image source as SVG with the size to draw it at. Nothing is rendered.
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : CachedImage { }

    public class SvgImageSource : ImageSource
    {
        public SvgImageSource(ImageSource imageSource, int vectorWidth, int vectorHeight)
        {
            ImageSource = imageSource;
            VectorWidth = vectorWidth;
            VectorHeight = vectorHeight;
        }

        public ImageSource ImageSource { get; }
        public int VectorWidth { get; }
        public int VectorHeight { get; }
    }
}
