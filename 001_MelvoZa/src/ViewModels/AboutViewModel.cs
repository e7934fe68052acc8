/*
 * Holds the "Sobre nosotros" page's title.
 */
using MelvoZa.Interfaces;

namespace MelvoZa.ViewModels
{
    public class AboutViewModel : BaseViewModel, IAboutViewModel
    {
        public AboutViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory)
            : base(settingsService, settingsFactory, defaultsFactory)
        {
            // Title and Greeting get the same text; AboutPage binds only Title, to both its page
            // title and its label.
            Title = "Sobre nosotros";
            Greeting = "Sobre nosotros";
        }
    }
}
