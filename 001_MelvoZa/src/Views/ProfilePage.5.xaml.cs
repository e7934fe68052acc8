using Acr.UserDialogs;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ReactiveUI;
using Splat;
using Syncfusion.SfImageEditor.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;

namespace MelvoZa.Views
{
    public partial class ProfilePage : ContentPageBase<ProfileViewModel>, IProfilePage
    {

        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);

    }
}
