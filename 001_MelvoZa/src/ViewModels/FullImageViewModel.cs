/*
 * Holds the data for a full-size picture screen: the picture's address goes into Url, and its
 * comments are shown through Greeting.
 */
using MelvoZa.Interfaces;
using ReactiveUI;
using System.Reactive;

namespace MelvoZa.ViewModels
{
    public class FullImageViewModel : BaseViewModel,IFullImageViewModel
    {
        private string  url;

        /// <summary>
        /// A change notification is raised only when the new value differs from the old one.
        /// </summary>
        public string Url { get => url; set => this.RaiseAndSetIfChanged(ref url, value); }
        

      

        public FullImageViewModel(
            ISettingsService settingsService,
            ISettingsFactory settingsFactory,
            IDefaultsFactory defaultsFactory,
            string url, string comentarios)
            : base(settingsService, settingsFactory,defaultsFactory)
        {
            Url = url;
            Greeting = comentarios;
            
        }
    }
}
