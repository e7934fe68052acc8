/*
 * ReactiveUI binding converter that turns a string into an image source, wrapping SVG file or data
 * URLs in an FFImageLoading SvgImageSource. ReactiveUI chooses it by affinity: 100 when a string
 * goes to an image source and 0 otherwise. TryConvert passes the value's text to ConvertFromInvariantString
 * and turns any exception into a failed conversion with a null result.
 */
using System;
using MelvoZa.Interfaces;
using FFImageLoading;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    class SvgImageSourceConverterForReactive : ReactiveUI.IBindingTypeConverter, Splat.IEnableLogger, ISvgImageSourceConverterForReactive
    {
        

        public int GetAffinityForObjects(Type fromType, Type toType)
        {
            if (fromType == typeof(string) && typeof(ImageSource).IsAssignableFrom(toType))
            {
                // ReactiveUI prefers the converter with the highest affinity, so this outranks
                // lower-scoring converters for strings bound to image sources.
                return 100;
            }

            return 0;
        }

        public bool TryConvert(object from, Type toType, object conversionHint, out object result)
        {
            try
            {
                // A null source throws on ToString and is caught below, returning false.
                result = this.ConvertFromInvariantString(from.ToString());
            }
            catch (Exception)
            {
                result = null;
                return false;
            }

            return true;
        }

        public object ConvertFromInvariantString(string value)
        {
            var converter = new FFImageLoading.Forms.ImageSourceConverter();

            // Blank text gives null, which TryConvert still reports as success.
            if (string.IsNullOrWhiteSpace(value))
                return null;

            // Always converted through FFImageLoading first, so the SVG wrapper receives an
            // already built source.
            var imageSource = converter.ConvertFromInvariantString(value) as ImageSource;
            if (value.IsSvgFileUrl() || value.IsSvgDataUrl())
                return new SvgImageSource(imageSource, 0, 0);

            return imageSource;
        }
    }
}
