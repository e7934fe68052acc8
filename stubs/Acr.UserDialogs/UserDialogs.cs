// Stand-in for Acr.UserDialogs (not served here): alerts, confirmations and prompts are shown with
// Xamarin.Forms' own Page.DisplayAlert / DisplayPromptAsync on the page in front (the app's
// MainPage, then its top modal, the Detail of a MasterDetailPage, the CurrentPage of a
// NavigationPage), on the main thread. The platform answers them.
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public class UserDialogs
    {
        const string DefaultOk = "Ok";
        const string DefaultCancel = "Cancel";

        public static UserDialogs Instance { get; } = new UserDialogs();

        /// <summary>Shows the alert and returns at once.</summary>
        public void Alert(string message, string title = null, string okText = null)
        {
            Device.BeginInvokeOnMainThread(() => _ = CurrentPage().DisplayAlert(title, message, okText ?? DefaultOk));
        }

        /// <summary>Completes when the alert is closed.</summary>
        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            return Device.InvokeOnMainThreadAsync(() => CurrentPage().DisplayAlert(title, message, okText ?? DefaultOk));
        }

        /// <summary>True when the OK button was chosen.</summary>
        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            return Device.InvokeOnMainThreadAsync(() =>
                CurrentPage().DisplayAlert(title, message, okText ?? DefaultOk, cancelText ?? DefaultCancel));
        }

        /// <summary>Ok with the typed text, or not Ok when cancelled.</summary>
        public async Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            string text = await Device.InvokeOnMainThreadAsync(() =>
                CurrentPage().DisplayPromptAsync(title, message, okText ?? DefaultOk, cancelText ?? DefaultCancel));
            return new PromptResult(text != null, text ?? "");
        }

        static Page CurrentPage()
        {
            Page page = Application.Current?.MainPage
                ?? throw new InvalidOperationException("There is no page to show the dialog on.");
            page = page.Navigation.ModalStack.LastOrDefault() ?? page;
            while (true)
            {
#pragma warning disable CS0618 // MasterDetailPage is obsolete in Forms 5; the app uses it.
                Page next = page is MasterDetailPage master ? master.Detail
#pragma warning restore CS0618
                    : page is NavigationPage navigation ? navigation.CurrentPage
                    : null;
                if (next == null)
                    return page;
                page = next;
            }
        }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string value)
        {
            Ok = ok;
            Value = value;
        }

        public bool Ok { get; }
        public string Value { get; }
    }
}
