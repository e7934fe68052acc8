using System.Reactive.Linq;
using System.Reactive.Subjects;
using MelvoZa.Core;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using ReactiveUI;
using ReactiveUI.XamForms;
using Syncfusion.SfComboBox.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.SfMaskedEdit.XForms;

namespace MelvoZa.Views
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage {
	}
}
