/*
 * Adds nothing beyond BaseViewModel and IMasterViewModel. The constructor only forwards the
 * settings service, the settings factory and the defaults factory to the base class, which
 * supplies all shared state.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;
using GarbeVex.Mobile.Managers;
using Syncfusion.ListView.XForms;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;
using Xamarin.Forms;
using Autofac;

namespace MelvoZa.ViewModels
{
    public class MasterViewModel : BaseViewModel, IMasterViewModel
    {
        public MasterViewModel(ISettingsService settingsService,
                         ISettingsFactory settingsFactory,
                         IDefaultsFactory defaultsFactory,
                         IPlatformStuffService platformStuffService): base(settingsService, settingsFactory, defaultsFactory)
        { 
        
        }
    }
}
