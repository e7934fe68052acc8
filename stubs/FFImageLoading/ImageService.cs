// Stand-in for FFImageLoading's core (not served here): the image service keeps the
// configuration it is initialised with; there is no download or cache behind it.
using FFImageLoading.Config;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public Configuration Config { get; private set; } = new Configuration();

        public void Initialize(Configuration configuration) => Config = configuration;
    }

    public static class SvgUrlExtensions
    {
        /// <summary>True for a URL or path naming an .svg file (a query or fragment after it is ignored).</summary>
        public static bool IsSvgFileUrl(this string url) =>
            url != null && url.Split('?', '#')[0].EndsWith(".svg", System.StringComparison.OrdinalIgnoreCase);

        /// <summary>True for a data URL of SVG content.</summary>
        public static bool IsSvgDataUrl(this string url) =>
            url != null && url.StartsWith("data:image/svg+xml", System.StringComparison.OrdinalIgnoreCase);
    }
}

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public bool ExecuteCallbacksOnUIThread { get; set; }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType { All, None }
}

namespace FFImageLoading.Work
{
    /// <summary>An image transformation; the stand-in images are not transformed.</summary>
    public interface ITransformation { }

    public class ImageInformation
    {
        public LoadingResult LoadingResult { get; set; }
    }

    /// <summary>Where a loaded image came from, or Failed.</summary>
    public enum LoadingResult { Internet, Stream, ApplicationBundle, Failed }
}
