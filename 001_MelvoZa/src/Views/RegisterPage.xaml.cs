using System.Reactive.Linq;
using Akavache;
using MelvoZa.Interfaces;
using MelvoZa.Utilities;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using ReactiveUI.XamForms;
using Splat;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPageBase<RegisterViewModel>, IRegisterPage
    {
        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
    }
}
