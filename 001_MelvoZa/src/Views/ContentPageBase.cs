/*
 * Reactive content page base of the app's pages. Subclasses may override RegisterDisposables to
 * set up what lives while the page is shown; it runs on each activation with that activation's
 * disposables. Its helper returns triple its argument, like ContentViewBase's, and ShowToast hands
 * the options to the platform's toast notificator when one is registered.
 */
using System.Reactive.Disposables;
using MelvoZa.Interfaces;
using Plugin.Toasts;
using ReactiveUI;
using ReactiveUI.XamForms;
using Xamarin.Forms;

namespace MelvoZa.Views
{
    public class ContentPageBase<TViewModel> : ReactiveContentPage<TViewModel>, IContentPageBase where TViewModel : class
    {
        public ContentPageBase()
        {
            this.WhenActivated(disposables => RegisterDisposables(disposables));
        }

        protected virtual void RegisterDisposables(CompositeDisposable disposables)
        {
        }

        public double GetSquaredImageSize(int x)
        {
            return x * 3;
        }

        public async void ShowToast(INotificationOptions options)
        {
            var notificator = DependencyService.Get<IToastNotificator>();
            if (notificator != null)
                await notificator.Notify(options);
        }
    }
}
