/*
 * Change-password screen that gets its view model from the Autofac container, passing the email as
 * a named argument. On activation it binds the title, greeting, change-password command and three
 * validation messages, and ties each binding to the activation's disposables. Pressing Return
 * moves focus from the code field to the password field, then to the confirmation field, and then
 * closes the keyboard. The toolbar button broadcasts a "ShowMenu" message, and the header fonts
 * resize with the layout width.
 */
using System;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using ReactiveUI.Validation.Extensions;
using ReactiveUI.XamForms;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePasswordPage : ContentPageBase<ChangePasswordViewModel>, IChangePasswordPage
    {
        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
        public event SetReturnDataEventHandler SetReturnData;
        public ChangePasswordPage(string email)
        {
            InitializeComponent();

            // The named parameter "email" must match a constructor parameter name of the
            // registered type. The cast only works if the container resolves the concrete
            // ChangePasswordViewModel.
            ViewModel = (ChangePasswordViewModel)App.Container.Resolve<IChangePasswordViewModel>(new NamedParameter("email", email));

            // Disposing on deactivation removes the bindings and Completed handlers, so a
            // reactivated page does not stack duplicate handlers.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Greeting, x => x.Greetings.Text).DisposeWith(disposables);
                this.BindCommand(ViewModel, vm => vm.ChangePasswordCommand, x => x.ChangePasswordButton).DisposeWith(disposables);

                Observable.FromEventPattern(h => txCode.Completed += h, h => txCode.Completed -= h).Subscribe(e =>
                {
                    txPassword.Focus();
                }).DisposeWith(disposables);

                Observable.FromEventPattern(h => txPassword.Completed += h, h => txPassword.Completed -= h).Subscribe(e =>
                {
                    txPasswordConfirm.Focus();
                }).DisposeWith(disposables);

                Observable.FromEventPattern(h => txPasswordConfirm.Completed += h, h => txPasswordConfirm.Completed -= h).Subscribe(async e =>
                {
                    txPasswordConfirm.Unfocus();
                }).DisposeWith(disposables);

                // Each validation rule's message is shown as the ErrorText of the layout that
                // wraps its field.
                this.BindValidation(this.ViewModel,
                vm => vm.CodeRule,
                view => view.codeLayout.ErrorText)
                .DisposeWith(disposables);

                this.BindValidation(this.ViewModel,
                vm => vm.PassRule,
                view => view.passwordLayout.ErrorText)
                .DisposeWith(disposables);

                this.BindValidation(this.ViewModel,
                vm => vm.PassConfirmRule,
                view => view.passwordConfirmLayout.ErrorText)
                .DisposeWith(disposables);
            });
        }

        private void ToolbarItem_Clicked(object sender, System.EventArgs e)
        {
            // Subscribers must listen for sender type IContentPageBase and the exact message
            // string.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        private void StackLayout_SizeChanged(object sender, System.EventArgs e)
        {
            var stack = sender as StackLayout;
            int padding = Device.Idiom == TargetIdiom.Phone ? 40 : 80;
            // Skips the early layout passes, when the width is not yet positive.
            if (stack.Width > 0)
            {
                int divisor = 21;
                // Width is a double, so the division keeps its fraction. On a phone 460 wide this
                // gives (460-40)/21 = 20 for the title and 420/30 = 14 for the greeting.
                lbTitle.FontSize = (stack.Width - padding) / divisor;
                divisor = 30;
                Greetings.FontSize = (stack.Width - padding) / divisor;
            }
        }
    }
}
