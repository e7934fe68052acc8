// Stand-in for Syncfusion.SfImageEditor.XForms (not served here): SfImageEditor as a plain
// ContentView showing its Source in an Image, with a toolbar (shown as ToolbarSettings says) that
// has only the save button; there are no editing tools. Save raises ImageSaving with the current
// image's bytes, read from a stream or file image source; nothing else is saved.
using System;
using System.IO;
using System.Threading;
using Xamarin.Forms;

namespace Syncfusion.SfImageEditor.XForms
{
    public class SfImageEditor : ContentView
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(SfImageEditor), null);
        public static readonly BindableProperty ToolbarSettingsProperty =
            BindableProperty.Create(nameof(ToolbarSettings), typeof(ToolbarSettings), typeof(SfImageEditor), null,
                defaultValueCreator: b => new ToolbarSettings(),
                propertyChanged: (b, o, n) => ((SfImageEditor)b).saveButton.IsVisible = ((ToolbarSettings)n)?.IsVisible ?? false);

        readonly Button saveButton = new Button { Text = "Save", StyleId = "Save" };

        public SfImageEditor()
        {
            var image = new Image();
            image.SetBinding(Image.SourceProperty, new Binding(nameof(Source), source: this));
            saveButton.Clicked += (sender, e) => Save();
            Content = new StackLayout { Children = { saveButton, image } };
        }

        public event EventHandler<ImageSavingEventArgs> ImageSaving;

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public ToolbarSettings ToolbarSettings { get => (ToolbarSettings)GetValue(ToolbarSettingsProperty); set => SetValue(ToolbarSettingsProperty, value); }

        /// <summary>Raises ImageSaving with a stream of the current image's bytes.</summary>
        public void Save()
        {
            var bytes = new MemoryStream();
            switch (Source)
            {
                case StreamImageSource streamSource:
                    var stream = streamSource.Stream(CancellationToken.None).GetAwaiter().GetResult();
                    if (stream.CanSeek)
                        stream.Position = 0;
                    stream.CopyTo(bytes);
                    bytes.Position = 0;
                    break;
                case FileImageSource fileSource:
                    bytes = new MemoryStream(File.ReadAllBytes(fileSource.File));
                    break;
                default:
                    throw new InvalidOperationException("The image editor has no stream or file image to save.");
            }
            ImageSaving?.Invoke(this, new ImageSavingEventArgs(bytes));
        }
    }

    public class ToolbarSettings
    {
        public bool IsVisible { get; set; } = true;
    }

    public class ImageSavingEventArgs : EventArgs
    {
        internal ImageSavingEventArgs(Stream stream) => Stream = stream;

        public Stream Stream { get; }
        public bool Cancel { get; set; }
    }
}
