using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.ViewModels;
using Autofac;
using MelvoZa.Servicios;
using MelvoZa.Models;
using MelvoZa.Helpers;
using Syncfusion.ListView.XForms;
using MelvoZa.Templates;
using FFImageLoading.Transformations;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using GarbeVex.Mobile.Managers;
using MelvoZa.Commands;
using MelvoZa.Interfaces;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseDetailPage : ContentPageBase<PurchaseDetailViewModel>, IPurchaseDetailPage
    {
    }
}
