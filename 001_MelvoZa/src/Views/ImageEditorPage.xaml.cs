/*
 * Shows a picture in the Image control and routes its edited output to a caller-supplied command.
 * Setting FileName, Stream or ImageSource loads that picture, and the most recent set replaces the
 * current one. The view model is resolved from the app's Autofac container. Appearing sends
 * "allowLandScapePortrait" and disappearing sends "preventLandScape" through MessagingCenter.
 */
using System;
using System.IO;
using System.Windows.Input;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using ReactiveUI;
using ReactiveUI.Validation.Extensions;
using Syncfusion.SfImageEditor.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageEditorPage : ContentPageBase<ImageEditorViewModel>, IImageEditorPage
    {
        string _fileName;
        ImageSource _imageSource;
        Stream _stream;
        ICommand command;

        public ImageEditorPage()
        {
            InitializeComponent();

            // The cast throws if the container maps IImageEditorViewModel to a type other than
            // ImageEditorViewModel.
            ViewModel = (ImageEditorViewModel)App.Container.Resolve<IImageEditorViewModel>();

            this.WhenActivated(async disposables =>
            {
            });
        }

        private void ContentPageBase_Appearing(object sender, EventArgs e)
        {
            this.OnAppearing();
            MessagingCenter.Send(this, "allowLandScapePortrait");
        }

        private void ContentPageBase_Disappearing(object sender, EventArgs e)
        {
            this.OnDisappearing();
            MessagingCenter.Send(this, "preventLandScape");
        }


        void OpenImageEditor(string file)
        {
            Image.Source = ImageSource.FromFile(file);
        }

        void OpenImageEditor(Stream stream)
        {
            // The factory returns the same stream object on every call rather than opening a new
            // one.
            Image.Source = ImageSource.FromStream(() => stream);
        }

        void OpenImageEditor(ImageSource imageSource)
        {
            Image.Source = imageSource;
        }

        public string FileName 
        { 
            get => _fileName;
            set
            {
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
                // The value is stored and change is raised before loading, so the getter already
                // returns the new value while the image loads.
                OpenImageEditor(_fileName);
            }
        }

        public ImageSource ImageSource 
        { 
            get => _imageSource; 
            set
            {
                _imageSource = value;
                OnPropertyChanged(nameof(ImageSource));
                OpenImageEditor(_imageSource);
            }
        }
        public Stream Stream 
        { 
            get => _stream; 
            set
            {
                _stream = value;
                OnPropertyChanged(nameof(Stream));
                OpenImageEditor(_stream);
            }
        }

        public ICommand Command 
        {
            get => command;
            set
            {
                command = value;
                OnPropertyChanged(nameof(Command));
            }
        }

        private void Image_ImageSaving(object sender, ImageSavingEventArgs args)
        {
            // Cancelling stops the editor's own save. The edited stream goes to Command, which is
            // skipped when null, and the page is popped either way.
            args.Cancel = true;
            Command?.Execute(args.Stream);
            Navigation.PopAsync();
        }
    }
}
