/*
 * Adds no members of its own. The constructor forwards the settings service and both factories to
 * BaseViewModel, which supplies all behavior.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;

namespace MelvoZa.ViewModels
{
    public class ImageEditorViewModel : BaseViewModel, IImageEditorViewModel
    {

        public ImageEditorViewModel(ISettingsService settingsService,
                             ISettingsFactory settingsFactory,
                             IDefaultsFactory defaultsFactory): base(settingsService, settingsFactory, defaultsFactory)
        { 
        
        }




    }
}
