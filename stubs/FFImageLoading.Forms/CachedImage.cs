// Stand-in for FFImageLoading.Forms (not served here): CachedImage as a plain Forms view holding
// its Source. Nothing is downloaded, cached, resized or transformed: when Source is set it raises
// DownloadStarted (for a URI source) and then Finish, whose LoadingResult says where the image
// would come from (Internet for a URI, Stream for a stream, ApplicationBundle otherwise).
// The placeholder, cache, sizing and transformation properties are kept without behaviour.
using System;
using System.Collections.Generic;
using FFImageLoading.Cache;
using FFImageLoading.Forms.CachedImageEvents;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Keeps the image settings as bindable properties. Unlike FFImageLoading, which fetches,
    /// caches, downsamples and transforms the image before reporting on it, this stub loads
    /// nothing. Setting a non-null Source raises DownloadStarted at once (for a URI source only)
    /// and then Finish, both on the thread that set it. Finish never reports Failed.
    /// </summary>
    public class CachedImage : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage), null,
                propertyChanged: (b, o, n) => ((CachedImage)b).OnSourceSet((ImageSource)n));
        public static readonly BindableProperty AspectProperty =
            BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(CachedImage), Aspect.AspectFit);
        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage), null,
                defaultValueCreator: b => new List<ITransformation>());
        public static readonly BindableProperty CacheTypeProperty =
            BindableProperty.Create(nameof(CacheType), typeof(CacheType), typeof(CachedImage), CacheType.All);
        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);
        public static readonly BindableProperty LoadingPlaceholderProperty =
            BindableProperty.Create(nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage), null);
        public static readonly BindableProperty ErrorPlaceholderProperty =
            BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage), null);

        public static bool FixedOnMeasureBehavior { get; set; } = true;

        public event EventHandler<DownloadStartedEventArgs> DownloadStarted;
        public event EventHandler<FinishEventArgs> Finish;

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public List<ITransformation> Transformations { get => (List<ITransformation>)GetValue(TransformationsProperty); set => SetValue(TransformationsProperty, value); }
        public CacheType CacheType { get => (CacheType)GetValue(CacheTypeProperty); set => SetValue(CacheTypeProperty, value); }
        public bool DownsampleToViewSize { get => (bool)GetValue(DownsampleToViewSizeProperty); set => SetValue(DownsampleToViewSizeProperty, value); }
        public ImageSource LoadingPlaceholder { get => (ImageSource)GetValue(LoadingPlaceholderProperty); set => SetValue(LoadingPlaceholderProperty, value); }
        public ImageSource ErrorPlaceholder { get => (ImageSource)GetValue(ErrorPlaceholderProperty); set => SetValue(ErrorPlaceholderProperty, value); }

        void OnSourceSet(ImageSource source)
        {
            if (source == null)
                return;
            if (source is UriImageSource)
                DownloadStarted?.Invoke(this, new DownloadStartedEventArgs());
            var result = source is UriImageSource ? LoadingResult.Internet
                : source is StreamImageSource ? LoadingResult.Stream
                : LoadingResult.ApplicationBundle;
            Finish?.Invoke(this, new FinishEventArgs(new ImageInformation { LoadingResult = result }));
        }
    }

    /// <summary>Turns text into an image source: an http(s) URI into a UriImageSource, anything else into a FileImageSource.</summary>
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            return Uri.TryCreate(value, UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https")
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(value);
        }
    }
}

namespace FFImageLoading.Forms.CachedImageEvents
{
    public class DownloadStartedEventArgs : EventArgs { }

    public class FinishEventArgs : EventArgs
    {
        internal FinishEventArgs(ImageInformation imageInformation) => ImageInformation = imageInformation;

        public ImageInformation ImageInformation { get; }
    }
}
