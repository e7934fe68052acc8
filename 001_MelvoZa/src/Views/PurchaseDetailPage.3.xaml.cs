using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using MelvoZa.ViewModels;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseDetailPage : ContentPageBase<PurchaseDetailViewModel>, Interfaces.IPurchaseDetailPage
	{
		public PurchaseDetailPage ()
		{
			InitializeComponent ();
            listFeeds.ItemTemplate = CreateFeedTemplate();
		}
        private void SetupBindings(CompositeDisposable disposables)
        {
            this.OneWayBind(ViewModel,
                vm => vm.Title,
                x => x.Title)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel,
               vm => vm.Title,
               x => x.lbTitle.Text)
               .DisposeWith(disposables);


            this.WhenAnyValue(view => view.ViewModel.GetPurchaseCommand)
                .Select((ReactiveCommand<Unit, GarbeVex.Mobile.Managers.ClienteAppService.CustomerPurchase> cmd) => Unit.Default)
                .InvokeCommand(ViewModel.GetPurchaseCommand)
                .DisposeWith(disposables);
        }
        async void editGesture_Tapped(System.Object sender, System.EventArgs e)
        {
            PromptResult pro = await UserDialogs.Instance.PromptAsync("Escribe tus comentarios", "Agregar Comentarios", "Enviar", "Cancelar");
            if (pro.Ok)
            {
                string txt = pro.Value;
                await ViewModel.AddFeedCommand.Execute(txt);
            }
        }
        private DataTemplate CreateFeedTemplate()
        {
            return new DataTemplate(() =>
            {
                var ownerLabel = new Label();
                ownerLabel.SetBinding(Label.TextProperty, "Owner");
                ownerLabel.Style = FindStyle("hFeedStyle");

                var dateLabel = new Label();
                dateLabel.SetBinding(Label.TextProperty, "Date", stringFormat: "{0:dd/MM hh:mm t}");
                dateLabel.Style = FindStyle("dFeedStyle");

                var header = new StackLayout { Orientation = StackOrientation.Horizontal };
                header.Children.Add(ownerLabel);
                header.Children.Add(dateLabel);

                var commentsLabel = new Label();
                commentsLabel.SetBinding(Label.TextProperty, "Comments");
                commentsLabel.Style = FindStyle("bFeedStyle");

                var body = new StackLayout { Spacing = 0 };
                body.Children.Add(header);
                body.Children.Add(commentsLabel);

                return new Frame
                {
                    CornerRadius = 10,
                    BackgroundColor = Color.FromRgb(166, 199, 234),
                    Margin = ForIdiom(new Thickness(5, 0, 40, 0), new Thickness(10, 0, 80, 0)),
                    Padding = ForIdiom(new Thickness(5, 2, 5, 2), new Thickness(10, 4, 10, 4)),
                    Content = body
                };
            });
        }
        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
        private static Thickness ForIdiom(Thickness phone, Thickness tablet)
        {
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    return phone;
                case TargetIdiom.Tablet:
                    return tablet;
                default:
                    return default(Thickness);
            }
        }
    }
}
