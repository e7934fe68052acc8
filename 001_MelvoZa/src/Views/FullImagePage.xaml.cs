/*
 * Shows an image at full size. The constructor resolves its view model from the app container with
 * the given url and comentarios. On activation it binds the view model's Url and Greeting to the
 * image and placeholder, then swaps the image source for a stream downloaded through one
 * HttpClient with a 15-second timeout. Appearing and disappearing also send orientation messages
 * through MessagingCenter.
 */
using System;
using System.Net.Http;
using System.Reactive.Disposables;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using ReactiveUI;
using ReactiveUI.XamForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullImagePage : ContentPageBase<FullImageViewModel>, IFullImagePage
    {
        private const int _downloadImageTimeoutInSeconds = 15;
        private readonly HttpClient _httpClient;

        public FullImagePage(string url, string comentarios)
        {
            _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(_downloadImageTimeoutInSeconds) };

            InitializeComponent();

            // Autofac matches each NamedParameter by constructor parameter name, and the cast
            // requires the registered implementation to be FullImageViewModel.
            ViewModel = (FullImageViewModel)App.Container.Resolve<IFullImageViewModel>(
                new NamedParameter("url", url),
                new NamedParameter("comentarios", comentarios)
                );

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Url, view => view.Image.Source).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Greeting, view => view.Placeholder.Text).DisposeWith(disposables);

                // Overrides the URL source set by the binding above; the download's bytes are
                // wrapped in a MemoryStream, and a failed download gives a null stream.
                Image.Source =
                    ImageSource.FromStream(async cancellationToken => await DownloadImageAsync(ViewModel.Url) is byte[] image ? new System.IO.MemoryStream(image) : null);
            });
        }

        private async System.Threading.Tasks.Task<byte[]> DownloadImageAsync(string imageUrl)
        {
            try
            {
                using (var httpResponse = await _httpClient.GetAsync(imageUrl))
                {
                    // Any status other than 200 counts as failure, even other 2xx codes.
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;

                    return await httpResponse.Content.ReadAsByteArrayAsync();
                }
            }
            catch (Exception)
            {
                // Timeouts and network errors also end here, so null is the only failure signal.
                return null;
            }
        }

        void ContentPageBase_Appearing(object sender, EventArgs e)
        {
            OnAppearing();
            MessagingCenter.Send(this, "allowLandScapePortrait");
        }

        void ContentPageBase_Disappearing(object sender, EventArgs e)
        {
            OnDisappearing();
            MessagingCenter.Send(this, "preventLandScape");
        }
    }
}
