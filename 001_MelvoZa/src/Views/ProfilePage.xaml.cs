using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Acr.UserDialogs;
using Autofac;
using MelvoZa.Components.Extensions;
using MelvoZa.Interfaces;
using MelvoZa.Resources;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using GarbeVex.Mobile.Managers.ClienteAppService;
using FFImageLoading.Config;
using FFImageLoading.Forms;
using FFImageLoading.Forms.CachedImageEvents;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ReactiveUI;
using ReactiveUI.Events;
using ReactiveUI.XamForms;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfilePage : ContentPageBase<ProfileViewModel>, IProfilePage
	{
		public ProfilePage()
		{
			InitializeComponent();
			ViewModel = (ProfileViewModel)App.Container.Resolve<IProfileViewModel>();
			this.WhenActivated(disposables =>
			{
				//DO: View-to-ViewModel bindings
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Greeting, x => x.Greetings.Text).DisposeWith(disposables);
				this.BindCommand(ViewModel, vm => vm.LogoutCommand, x => x.ExitButton).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Items, x => x.ListaPurchases.ItemsSource).DisposeWith(disposables);
				if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
				{
					var configuration = new Configuration()
					{
						ExecuteCallbacksOnUIThread = true
					};
					FFImageLoading.ImageService.Instance.Initialize(configuration);
				}
				Observable.FromEventPattern(ev => editGesture.Tapped += ev, ev => editGesture.Tapped -= ev).Subscribe(async x =>
				{
					await CrossMedia.Current.Initialize();
					if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
					{
						await UserDialogs.Instance.AlertAsync(":( No hay camara disponible.", "No Camara", "Aceptar");
						return;
					}
					//DO: Activando el popUP
					popUpLayout.Show(false);
				}).DisposeWith(disposables);
				//DO: Requesting Update
				this.WhenAnyValue(view => view.ViewModel.GetProfileCommand).Select(cmd => Unit.Default).InvokeCommand(ViewModel.GetProfileCommand).DisposeWith(disposables);
			});
		}

		public event SetReturnDataEventHandler SetReturnData;

		private void ToolbarItem_Clicked(object sender, EventArgs e)
		{
			MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
		}

		private void StackLayout_SizeChanged(object sender, EventArgs e)
		{
			var stack = sender as Xamarin.Forms.StackLayout;
			int divident = Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone ? 30 : 70;
			if (stack.Width > 0)
			{
				int divisor = 14;
				lbTitle.FontSize = (stack.Width - divident) / divisor;
				divisor = 25;
				Greetings.FontSize = (stack.Width - divident) / divisor;
			}
		}

		public async void SwitchView(System.IO.Stream file)
		{
			var Imageditor = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
			Imageditor.Stream = file;
			Imageditor.Command = ViewModel.UploadPhotoCommand;
			await Navigation.PushAsync(Imageditor);
		}

		public async void SwitchView(string file)
		{
			var Imageditor = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
			Imageditor.FileName = file;
			Imageditor.Command = ViewModel.UploadPhotoCommand;
			await Navigation.PushAsync(Imageditor);
		}

		void CachedImage_Finish(object sender, FinishEventArgs e)
		{
			badgeButton.IsEnabled = true;
		}

		void CachedImage_DownloadStarted(object sender, DownloadStartedEventArgs e)
		{
			badgeButton.IsEnabled = false;
		}

		private async void btnPick_Clicked(object sender, EventArgs e)
		{
			popUpLayout.StaysOpen = false;
			popUpLayout.IsOpen = false;
			var pickedPicture = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions());
			if (pickedPicture == null)
				return;
			SwitchView(pickedPicture.GetStream());
		}

		private async void btnTake_Clicked(object sender, EventArgs e)
		{
			popUpLayout.StaysOpen = false;
			popUpLayout.IsOpen = false;
			var tomado = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
			{
				SaveToAlbum = false,
				AllowCropping = false,
				DefaultCamera = CameraDevice.Front
			});
			if (tomado == null)
				return;
			SwitchView(tomado.GetStream());
		}
	}
}
