/*
 * Loads one customer purchase through the client proxy and fills observable collections for its
 * items, its feedback entries and its evidences, along with their counts, for display. Adding
 * feedback calls the server, and when the server answers true the purchase is loaded again so the
 * lists refresh. Uploading a photo copies the given stream into memory and sends the bytes. IsBusy
 * is true while an upload or a load runs, and while it is true all three commands are disabled.
 * Errors from each command are shown in an alert; a message that starts with the token-invalid
 * prefix instead broadcasts a Logout message.
 */
using Autofac;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using GarbeVex.Mobile.Managers.ClienteAppService;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using UserDialogs = Acr.UserDialogs.UserDialogs;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class PurchaseDetailViewModel : BaseViewModel, IPurchaseDetailViewModel
    {
        /// <summary>
        /// Resolved once in the constructor from the app container and shared by the load, feedback
        /// and upload methods.
        /// </summary>
        IClienteAppProxy ClienteAppProxy;
        public PurchaseDetailViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory, string purchaseOid) :
            base(settingsService, settingsFactory, defaultsFactory)
        {
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();

            this.Title = "Detalles de servicio";
            this.Greeting = string.Format("Articulos incluidos", App.Token.Fullname);
            this.PurchaseOid = purchaseOid;

            // The busy gate reads IsBusy, which only gets its source further down through the
            // IsExecuting combination, so that wiring must stay in the constructor.
            GetPurchaseCommand = ReactiveCommand.CreateFromTask(_ => GetPurchaseAsync(),
                              this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // Each successful load replaces Purchase; it is null until the first load completes,
            // and a failed load does not change it.
            this.GetPurchaseCommand
                .ToPropertyEx(this, x => x.Purchase, null);

            this.GetPurchaseCommand.ThrownExceptions
              .Subscribe(async ex =>
              {
                  // ShowingErrors stays true for as long as the alert is awaited and is reset
                  // afterwards.
                  ShowingErrors = true;

                  // An expired session is detected only by this message prefix; it sends Logout
                  // with false to any subscriber after the user closes the alert.
                  if (ex.Message.StartsWith("Token Invalido"))
                  {
                      await UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.", null, null);
                      MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                  }
                  else
                  {
                      await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                  }

                  ShowingErrors = false;
              });


            // The input is the comment text, and the bool is whatever the proxy returns for the
            // feedback call.
            AddFeedCommand = ReactiveCommand.CreateFromTask<string, bool>(comments => AddFeedAsync(comments),
                              this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // Only a true result triggers a reload, and it runs on the main thread. A false result
            // leaves the screen unchanged and shows no error.
            AddFeedCommand.Where(result => result).Select(cmd => Unit.Default).ObserveOn(RxApp.MainThreadScheduler).InvokeCommand(GetPurchaseCommand);

            this.AddFeedCommand.ThrownExceptions
              .Subscribe(async ex =>
              {
                  ShowingErrors = true;

                  if (ex.Message.StartsWith("Token Invalido"))
                  {
                      await UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.", null, null);
                      MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                  }
                  else
                  {
                      await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                  }

                  ShowingErrors = false;
              });



            this.UploadPhotoCommand = ReactiveCommand.CreateFromTask<Stream, bool>(stream => UploadPhotoAsync(stream),
                                this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // For example, an upload that is running while no load runs gives true, which disables
            // all three commands until the upload ends.
            this.UploadPhotoCommand.IsExecuting
            .CombineLatest(this.GetPurchaseCommand.IsExecuting, (upload, purchase) => upload || purchase)
            .ToProperty(this, x => x.IsBusy, out isBusy);

            // Exceptions from this command are moved to the main thread before the dialog is
            // shown; the other two handlers subscribe without ObserveOn.
            this.UploadPhotoCommand.ThrownExceptions
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(async ex =>
            {
                ShowingErrors = true;

                if (ex.Message.StartsWith("Token Invalido"))
                {
                    await UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.", null, null);
                    MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                }

                ShowingErrors = false;
            });
        }

        public ReactiveCommand<Unit, CustomerPurchase> GetPurchaseCommand { get; private set; }

        /// <summary>
        /// New collections are assigned instead of clearing the old ones, so the
        /// RaiseAndSetIfChanged setters notify bindings of the replacement.
        /// </summary>
        private async Task<CustomerPurchase> GetPurchaseAsync()
        {
            var Purchase = await this.ClienteAppProxy.GetPurchase(App.Token.AccessToken, PurchaseOid);

            Items = new ObservableCollection<PurchaseItem>();
            foreach (var item in Purchase.Items)
            {
                Items.Add(item);
            }

            Feeds = new ObservableCollection<Feedback>();
            // Sorted by descending Id, so ids 3, 7, 5 are shown as 7, 5, 3.
            var Feedbacks = Purchase.Feedbacks.OrderByDescending(f => f.Id);
            foreach (var f in Feedbacks)
            {
                Feeds.Add(f);
            }

            Evidences = new ObservableCollection<Evidence>();
            foreach (var ev in Purchase.Evidences)
            {
                Evidences.Add(ev);
            }

            // The counts are taken after the collections are filled, so they match what the lists
            // display.
            this.PurchaseItemsCount = Items.Count;
            this.PurchaseFeedbacksCount = Feeds.Count;
            this.PurchaseEvidencesCount = Evidences.Count;

            return Purchase;
        }
        [Reactive]
        public string PurchaseOid { get; set; }
        [Reactive]
        public int PurchaseItemsCount { get; set; }
        [Reactive]
        public int PurchaseFeedbacksCount { get; set; }
        [Reactive]
        public int PurchaseEvidencesCount { get; set; }

        [ObservableAsProperty]
        public CustomerPurchase Purchase { get; }
        private ObservableCollection<PurchaseItem> _items;
        public ObservableCollection<PurchaseItem> Items
        {
            get
            {
                // Before the first load, the getter creates and returns an empty collection, so
                // bindings never receive null.
                if (_items == null) _items = new ObservableCollection<PurchaseItem>(); return _items;
            }
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }


        private ObservableCollection<Feedback> _feeds;
        public ObservableCollection<Feedback> Feeds
        {
            get
            {
                if (_feeds == null) _feeds = new ObservableCollection<Feedback>(); return _feeds;
            }
            set => this.RaiseAndSetIfChanged(ref _feeds, value);
        }





        private ObservableCollection<Evidence> _evidences;
        public ObservableCollection<Evidence> Evidences
        {
            get
            {
                if (_evidences == null) _evidences = new ObservableCollection<Evidence>(); return _evidences;
            }
            set => this.RaiseAndSetIfChanged(ref _evidences, value);
        }

        public ReactiveCommand<string, bool> AddFeedCommand { get; private set; }

        private async Task<bool> AddFeedAsync(string comments)
        {
            return await ClienteAppProxy.AddFeedback(App.Token.AccessToken, PurchaseOid, comments);
        }


        public ReactiveCommand<Stream, bool> UploadPhotoCommand { get; private set; }

        /// <summary>
        /// The photo is copied synchronously into a MemoryStream and sent as a byte array. Only the
        /// MemoryStream is disposed here; the caller keeps ownership of the input stream.
        /// </summary>
        private async Task<bool> UploadPhotoAsync(Stream photo)
        {
            bool Res = false;
            using (var memoryStream = new MemoryStream())
            {
                photo.CopyTo(memoryStream);
                Res = await ClienteAppProxy.CustomerUploadPhoto(App.Token.AccessToken, memoryStream.ToArray());
            }

            return Res;
        }
    }
}
