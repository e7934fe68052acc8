/*
 * Base of the app's view models: title and greeting texts, the busy and error flags the commands'
 * can-execute streams read, the settings services and the defaults factory, and the validation
 * context ReactiveUI.Validation's rules are added to. IsBusy follows whichever command a subclass
 * hands to isBusy with ToProperty(..., out isBusy). OnPropertyChanged is the hook the
 * PropertyChanged weaving calls, so auto-properties raise ReactiveUI's change notifications.
 */
using MelvoZa.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.Validation.Abstractions;
using ReactiveUI.Validation.Contexts;

namespace MelvoZa.ViewModels
{
    public class BaseViewModel : ReactiveObject, IBaseViewModel, IValidatableViewModel
    {
        protected readonly ISettingsService settingsService;
        protected readonly ISettingsFactory settingsFactory;
        public readonly IDefaultsFactory defaultsFactory;

        protected ObservableAsPropertyHelper<bool> isBusy;

        public BaseViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory)
        {
            this.settingsService = settingsService;
            this.settingsFactory = settingsFactory;
            this.defaultsFactory = defaultsFactory;
        }

        [Reactive] public string Title { get; set; }
        [Reactive] public string Greeting { get; set; }
        [Reactive] public bool ShowingErrors { get; set; }

        public bool IsBusy => isBusy?.Value ?? false;

        public ValidationContext ValidationContext { get; } = new ValidationContext();

        protected void OnPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);
    }
}
