/*
 * Holds the help page's title and whether its agree button shows: only while the terms page is
 * enabled and the user has not agreed yet.
 */
using MelvoZa.Interfaces;
using ReactiveUI.Fody.Helpers;

namespace MelvoZa.ViewModels
{
    public class HelpViewModel : BaseViewModel, IHelpViewModel
    {
        [Reactive] public bool IsTermsOn { get; set; }

        public HelpViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory)
            : base(settingsService, settingsFactory, defaultsFactory)
        {
            Title = "Ayuda";
            IsTermsOn = defaultsFactory.GetIsTermsPageEnabled() && string.IsNullOrEmpty(settingsFactory.GetSettings().AgreedToTermsDate);
        }
    }
}
