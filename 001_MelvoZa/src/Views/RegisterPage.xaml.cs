/*
 * Registration page that takes its view model from the app's Autofac container and wires it to the
 * UI. It binds the title, greeting, register command and validation messages. It moves focus
 * through the entry fields when each one is completed, and pops itself off the navigation stack
 * when the view model raises SetReturnData. When the header container resizes, it scales the title
 * and greeting fonts to its width.
 */
using System;
using System.Reactive.Disposables;
using Autofac;
using MelvoZa.ViewModels;
using ReactiveUI;
using ReactiveUI.Validation.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Linq;
using Akavache;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using ReactiveUI.XamForms;
using Splat;
using Syncfusion.XForms.ComboBox;

namespace MelvoZa.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RegisterPage : ContentPageBase<RegisterViewModel>, MelvoZa.Interfaces.IRegisterPage
	{
		public RegisterPage() : base()
		{
			InitializeComponent();

			// The container resolves the interface and the result is cast to the concrete type, so
			// registering any other implementation makes this cast throw InvalidCastException.
			ViewModel = (RegisterViewModel)App.Container.Resolve<MelvoZa.Interfaces.IRegisterViewModel>();

			// Subscribed in the constructor rather than in WhenActivated, so it holds for the
			// page's whole life and is not removed on deactivation.
			ViewModel.SetReturnData += async (source, args) =>
			{
				await Navigation.PopAsync(true);
			};

			// Everything added to disposables is released when the page deactivates and set up
			// again when it is next activated.
			this.WhenActivated(disposables =>
			{
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Greeting, x => x.Greetings.Text).DisposeWith(disposables);
				this.BindCommand(ViewModel, vm => vm.RegistrarCommand, x => x.RegisterButton).DisposeWith(disposables);

				// Pressing return in each entry moves focus along the chain nombre, apellido,
				// correo, cellphone, password, confirm.
				Observable.FromEventPattern(h => txNombre.Completed += h, h => txNombre.Completed -= h).Subscribe(e =>
				{
					txApellido.Focus();
				}).DisposeWith(disposables);

				Observable.FromEventPattern(h => txApellido.Completed += h, h => txApellido.Completed -= h).Subscribe(e =>
				{
					txCorreo.Focus();
				}).DisposeWith(disposables);

				Observable.FromEventPattern(h => txCorreo.Completed += h, h => txCorreo.Completed -= h).Subscribe(e =>
				{
					txCellphone.Focus();
				}).DisposeWith(disposables);

				Observable.FromEventPattern(h => txCellphone.Completed += h, h => txCellphone.Completed -= h).Subscribe(e =>
				{					
					txPassword.Focus();
				}).DisposeWith(disposables);

				Observable.FromEventPattern(h => txPassword.Completed += h, h => txPassword.Completed -= h).Subscribe(e =>
				{
					txPasswordConfirm.Focus();
				}).DisposeWith(disposables);

				// The last entry drops focus to hide the keyboard, then scrolls the later fields
				// into view. iOS scrolls txTipoCliente to the top; other platforms scroll to a y
				// offset equal to the scroll view's height.
				Observable.FromEventPattern(h => txPasswordConfirm.Completed += h, h => txPasswordConfirm.Completed -= h).Subscribe(async e =>
				{
					txPasswordConfirm.Unfocus();
					if (Device.RuntimePlatform == "iOS")
					{
						await scrollForm.ScrollToAsync(txTipoCliente, ScrollToPosition.Start, true);
					}
					else
					{
						await scrollForm.ScrollToAsync(0, scrollForm.Height, true);
					}
				}).DisposeWith(disposables);

				// Each rule's message is shown in the ErrorText of the layout that wraps its
				// field.
				this.BindValidation(ViewModel, vm => vm.NombreRule, view => view.nombreLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.ApellidoRule, view => view.apellidoLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.CorreoRule, view => view.correoLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.CellphoneRule, view => view.phonoLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.TipoClienteRule, view => view.tipoLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.PasswordRule, view => view.passwordLayout.ErrorText).DisposeWith(disposables);
				this.BindValidation(ViewModel, vm => vm.PasswordConfirmRule, view => view.passwordConfirmLayout.ErrorText).DisposeWith(disposables);

			});
		}

		public delegate void SetReturnDataEventHandler(object source, bool args);

		public event SetReturnDataEventHandler SetReturnData;

		void ToolbarItem_Clicked(System.Object sender, System.EventArgs e)
		{
			// Any subscriber to "ShowMenu" for IContentPageBase receives this page as the sender.
			MessagingCenter.Send<MelvoZa.Interfaces.IContentPageBase>(this, "ShowMenu");
		}

		void StackLayout_SizeChanged(System.Object sender, System.EventArgs e)
		{
			var containerBorder = sender as StackLayout;
			// Horizontal margin taken off the width before scaling: 40 on phones, 80 on other
			// idioms.
			int margin = Device.Idiom == TargetIdiom.Phone ? 40 : 80;
			// Skips the pass before layout, when the width is not yet positive and the font sizes
			// would come out negative.
			if (containerBorder.Width > 0)
			{
				var size = 12;
				// Example: a phone width of 400 gives a title size of (400 - 40) / 12 = 30 and a
				// greeting size of 360 / 30 = 12.
				lbTitle.FontSize = (containerBorder.Width - margin) / size;
				size = 30;
				Greetings.FontSize = (containerBorder.Width - margin) / size;
			}
		}
	}
}
