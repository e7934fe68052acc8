using System.ServiceModel;

namespace GarbeVex.Mobile.Managers.TrabajoManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TrabajoServiceClient : System.ServiceModel.ClientBase<ITrabajoService>, ITrabajoService {
        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginRegistrarInsumosDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndRegistrarInsumosDelegate;

        private System.Threading.SendOrPostCallback onRegistrarInsumosCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetPendientesDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetPendientesDelegate;

        private System.Threading.SendOrPostCallback onGetPendientesCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetWaitingTimeDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetWaitingTimeDelegate;

        private System.Threading.SendOrPostCallback onGetWaitingTimeCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetTerminadosDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetTerminadosDelegate;

        private System.Threading.SendOrPostCallback onGetTerminadosCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetTrabajoProcesoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetTrabajoProcesoDelegate;

        private System.Threading.SendOrPostCallback onGetTrabajoProcesoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginStartTrabajoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndStartTrabajoDelegate;

        private System.Threading.SendOrPostCallback onStartTrabajoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginCederTrabajoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndCederTrabajoDelegate;

        private System.Threading.SendOrPostCallback onCederTrabajoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetTrabajosManicuristaDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetTrabajosManicuristaDelegate;

        private System.Threading.SendOrPostCallback onGetTrabajosManicuristaCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginTrabajoAddComponenteDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndTrabajoAddComponenteDelegate;

        private System.Threading.SendOrPostCallback onTrabajoAddComponenteCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginTrabajoAddComponentesDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndTrabajoAddComponentesDelegate;

        private System.Threading.SendOrPostCallback onTrabajoAddComponentesCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginTrabajoAddComponenteBarCodeDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndTrabajoAddComponenteBarCodeDelegate;

        private System.Threading.SendOrPostCallback onTrabajoAddComponenteBarCodeCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginTrabajoRemoveComponenteDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndTrabajoRemoveComponenteDelegate;

        private System.Threading.SendOrPostCallback onTrabajoRemoveComponenteCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginTerminaTrabajoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndTerminaTrabajoDelegate;

        private System.Threading.SendOrPostCallback onTerminaTrabajoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginCancelaTrabajoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndCancelaTrabajoDelegate;

        private System.Threading.SendOrPostCallback onCancelaTrabajoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginRegistrarTrabajoDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndRegistrarTrabajoDelegate;

        private System.Threading.SendOrPostCallback onRegistrarTrabajoCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginRegistrarTrabajoMultipleDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndRegistrarTrabajoMultipleDelegate;

        private System.Threading.SendOrPostCallback onRegistrarTrabajoMultipleCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetWarehouseWaitingTimeDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetWarehouseWaitingTimeDelegate;

        private System.Threading.SendOrPostCallback onGetWarehouseWaitingTimeCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginGetPersonalWaitingTimeDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndGetPersonalWaitingTimeDelegate;

        private System.Threading.SendOrPostCallback onGetPersonalWaitingTimeCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<ITrabajoService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public TrabajoServiceClient() : 
                base(TrabajoServiceClient.GetDefaultBinding(), TrabajoServiceClient.GetDefaultEndpointAddress()) {
        }

        public TrabajoServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TrabajoServiceClient.GetBindingForEndpoint(endpointConfiguration), TrabajoServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }

        public TrabajoServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TrabajoServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        public TrabajoServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TrabajoServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }

        public TrabajoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<RegistrarInsumosCompletedEventArgs> RegistrarInsumosCompleted;

        public event System.EventHandler<GetPendientesCompletedEventArgs> GetPendientesCompleted;

        public event System.EventHandler<GetWaitingTimeCompletedEventArgs> GetWaitingTimeCompleted;

        public event System.EventHandler<GetTerminadosCompletedEventArgs> GetTerminadosCompleted;

        public event System.EventHandler<GetTrabajoProcesoCompletedEventArgs> GetTrabajoProcesoCompleted;

        public event System.EventHandler<StartTrabajoCompletedEventArgs> StartTrabajoCompleted;

        public event System.EventHandler<CederTrabajoCompletedEventArgs> CederTrabajoCompleted;

        public event System.EventHandler<GetTrabajosManicuristaCompletedEventArgs> GetTrabajosManicuristaCompleted;

        public event System.EventHandler<TrabajoAddComponenteCompletedEventArgs> TrabajoAddComponenteCompleted;

        public event System.EventHandler<TrabajoAddComponentesCompletedEventArgs> TrabajoAddComponentesCompleted;

        public event System.EventHandler<TrabajoAddComponenteBarCodeCompletedEventArgs> TrabajoAddComponenteBarCodeCompleted;

        public event System.EventHandler<TrabajoRemoveComponenteCompletedEventArgs> TrabajoRemoveComponenteCompleted;

        public event System.EventHandler<TerminaTrabajoCompletedEventArgs> TerminaTrabajoCompleted;

        public event System.EventHandler<CancelaTrabajoCompletedEventArgs> CancelaTrabajoCompleted;

        public event System.EventHandler<RegistrarTrabajoCompletedEventArgs> RegistrarTrabajoCompleted;

        public event System.EventHandler<RegistrarTrabajoMultipleCompletedEventArgs> RegistrarTrabajoMultipleCompleted;

        public event System.EventHandler<GetWarehouseWaitingTimeCompletedEventArgs> GetWarehouseWaitingTimeCompleted;

        public event System.EventHandler<GetPersonalWaitingTimeCompletedEventArgs> GetPersonalWaitingTimeCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginRegistrarInsumos(string trabajoId, System.Collections.ObjectModel.ObservableCollection<Producto> insumos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrarInsumos(trabajoId, insumos, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndRegistrarInsumos(System.IAsyncResult result) {
            return base.Channel.EndRegistrarInsumos(result);
        }

        private System.IAsyncResult OnBeginRegistrarInsumos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trabajoId = ((string)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<Producto> insumos = ((System.Collections.ObjectModel.ObservableCollection<Producto>)(inValues[1]));
            return ((ITrabajoService)(this)).BeginRegistrarInsumos(trabajoId, insumos, callback, asyncState);
        }

        private object[] OnEndRegistrarInsumos(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndRegistrarInsumos(result);
            return new object[] {
                    retVal};
        }

        private void OnRegistrarInsumosCompleted(object state) {
            if ((this.RegistrarInsumosCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrarInsumosCompleted(this, new RegistrarInsumosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RegistrarInsumosAsync(string trabajoId, System.Collections.ObjectModel.ObservableCollection<Producto> insumos) {
            this.RegistrarInsumosAsync(trabajoId, insumos, null);
        }

        public void RegistrarInsumosAsync(string trabajoId, System.Collections.ObjectModel.ObservableCollection<Producto> insumos, object userState) {
            if ((this.onBeginRegistrarInsumosDelegate == null)) {
                this.onBeginRegistrarInsumosDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginRegistrarInsumos);
            }
            if ((this.onEndRegistrarInsumosDelegate == null)) {
                this.onEndRegistrarInsumosDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndRegistrarInsumos);
            }
            if ((this.onRegistrarInsumosCompletedDelegate == null)) {
                this.onRegistrarInsumosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarInsumosCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrarInsumosDelegate, new object[] {
                        trabajoId,
                        insumos}, this.onEndRegistrarInsumosDelegate, this.onRegistrarInsumosCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetPendientes(string almacen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPendientes(almacen, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Trabajo> ITrabajoService.EndGetPendientes(System.IAsyncResult result) {
            return base.Channel.EndGetPendientes(result);
        }

        private System.IAsyncResult OnBeginGetPendientes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string almacen = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetPendientes(almacen, callback, asyncState);
        }

        private object[] OnEndGetPendientes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Trabajo> retVal = ((ITrabajoService)(this)).EndGetPendientes(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPendientesCompleted(object state) {
            if ((this.GetPendientesCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPendientesCompleted(this, new GetPendientesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPendientesAsync(string almacen) {
            this.GetPendientesAsync(almacen, null);
        }

        public void GetPendientesAsync(string almacen, object userState) {
            if ((this.onBeginGetPendientesDelegate == null)) {
                this.onBeginGetPendientesDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetPendientes);
            }
            if ((this.onEndGetPendientesDelegate == null)) {
                this.onEndGetPendientesDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetPendientes);
            }
            if ((this.onGetPendientesCompletedDelegate == null)) {
                this.onGetPendientesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPendientesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPendientesDelegate, new object[] {
                        almacen}, this.onEndGetPendientesDelegate, this.onGetPendientesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetWaitingTime(string almacen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWaitingTime(almacen, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaitingTimeGeneralObject ITrabajoService.EndGetWaitingTime(System.IAsyncResult result) {
            return base.Channel.EndGetWaitingTime(result);
        }

        private System.IAsyncResult OnBeginGetWaitingTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string almacen = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetWaitingTime(almacen, callback, asyncState);
        }

        private object[] OnEndGetWaitingTime(System.IAsyncResult result) {
            WaitingTimeGeneralObject retVal = ((ITrabajoService)(this)).EndGetWaitingTime(result);
            return new object[] {
                    retVal};
        }

        private void OnGetWaitingTimeCompleted(object state) {
            if ((this.GetWaitingTimeCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWaitingTimeCompleted(this, new GetWaitingTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetWaitingTimeAsync(string almacen) {
            this.GetWaitingTimeAsync(almacen, null);
        }

        public void GetWaitingTimeAsync(string almacen, object userState) {
            if ((this.onBeginGetWaitingTimeDelegate == null)) {
                this.onBeginGetWaitingTimeDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetWaitingTime);
            }
            if ((this.onEndGetWaitingTimeDelegate == null)) {
                this.onEndGetWaitingTimeDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetWaitingTime);
            }
            if ((this.onGetWaitingTimeCompletedDelegate == null)) {
                this.onGetWaitingTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWaitingTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetWaitingTimeDelegate, new object[] {
                        almacen}, this.onEndGetWaitingTimeDelegate, this.onGetWaitingTimeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetTerminados(string almacen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTerminados(almacen, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Trabajo> ITrabajoService.EndGetTerminados(System.IAsyncResult result) {
            return base.Channel.EndGetTerminados(result);
        }

        private System.IAsyncResult OnBeginGetTerminados(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string almacen = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetTerminados(almacen, callback, asyncState);
        }

        private object[] OnEndGetTerminados(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Trabajo> retVal = ((ITrabajoService)(this)).EndGetTerminados(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTerminadosCompleted(object state) {
            if ((this.GetTerminadosCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminadosCompleted(this, new GetTerminadosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTerminadosAsync(string almacen) {
            this.GetTerminadosAsync(almacen, null);
        }

        public void GetTerminadosAsync(string almacen, object userState) {
            if ((this.onBeginGetTerminadosDelegate == null)) {
                this.onBeginGetTerminadosDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetTerminados);
            }
            if ((this.onEndGetTerminadosDelegate == null)) {
                this.onEndGetTerminadosDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetTerminados);
            }
            if ((this.onGetTerminadosCompletedDelegate == null)) {
                this.onGetTerminadosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminadosCompleted);
            }
            base.InvokeAsync(this.onBeginGetTerminadosDelegate, new object[] {
                        almacen}, this.onEndGetTerminadosDelegate, this.onGetTerminadosCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetTrabajoProceso(string manicurista, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrabajoProceso(manicurista, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Trabajo ITrabajoService.EndGetTrabajoProceso(System.IAsyncResult result) {
            return base.Channel.EndGetTrabajoProceso(result);
        }

        private System.IAsyncResult OnBeginGetTrabajoProceso(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string manicurista = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetTrabajoProceso(manicurista, callback, asyncState);
        }

        private object[] OnEndGetTrabajoProceso(System.IAsyncResult result) {
            Trabajo retVal = ((ITrabajoService)(this)).EndGetTrabajoProceso(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTrabajoProcesoCompleted(object state) {
            if ((this.GetTrabajoProcesoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrabajoProcesoCompleted(this, new GetTrabajoProcesoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTrabajoProcesoAsync(string manicurista) {
            this.GetTrabajoProcesoAsync(manicurista, null);
        }

        public void GetTrabajoProcesoAsync(string manicurista, object userState) {
            if ((this.onBeginGetTrabajoProcesoDelegate == null)) {
                this.onBeginGetTrabajoProcesoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetTrabajoProceso);
            }
            if ((this.onEndGetTrabajoProcesoDelegate == null)) {
                this.onEndGetTrabajoProcesoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetTrabajoProceso);
            }
            if ((this.onGetTrabajoProcesoCompletedDelegate == null)) {
                this.onGetTrabajoProcesoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrabajoProcesoCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrabajoProcesoDelegate, new object[] {
                        manicurista}, this.onEndGetTrabajoProcesoDelegate, this.onGetTrabajoProcesoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginStartTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartTrabajo(trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndStartTrabajo(System.IAsyncResult result) {
            return base.Channel.EndStartTrabajo(result);
        }

        private System.IAsyncResult OnBeginStartTrabajo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trabajoId = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginStartTrabajo(trabajoId, callback, asyncState);
        }

        private object[] OnEndStartTrabajo(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndStartTrabajo(result);
            return new object[] {
                    retVal};
        }

        private void OnStartTrabajoCompleted(object state) {
            if ((this.StartTrabajoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartTrabajoCompleted(this, new StartTrabajoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StartTrabajoAsync(string trabajoId) {
            this.StartTrabajoAsync(trabajoId, null);
        }

        public void StartTrabajoAsync(string trabajoId, object userState) {
            if ((this.onBeginStartTrabajoDelegate == null)) {
                this.onBeginStartTrabajoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginStartTrabajo);
            }
            if ((this.onEndStartTrabajoDelegate == null)) {
                this.onEndStartTrabajoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndStartTrabajo);
            }
            if ((this.onStartTrabajoCompletedDelegate == null)) {
                this.onStartTrabajoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartTrabajoCompleted);
            }
            base.InvokeAsync(this.onBeginStartTrabajoDelegate, new object[] {
                        trabajoId}, this.onEndStartTrabajoDelegate, this.onStartTrabajoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginCederTrabajo(string trabajoId, string manicuristaSource, string manicuristaTarget, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCederTrabajo(trabajoId, manicuristaSource, manicuristaTarget, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndCederTrabajo(System.IAsyncResult result) {
            return base.Channel.EndCederTrabajo(result);
        }

        private System.IAsyncResult OnBeginCederTrabajo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trabajoId = ((string)(inValues[0]));
            string manicuristaSource = ((string)(inValues[1]));
            string manicuristaTarget = ((string)(inValues[2]));
            return ((ITrabajoService)(this)).BeginCederTrabajo(trabajoId, manicuristaSource, manicuristaTarget, callback, asyncState);
        }

        private object[] OnEndCederTrabajo(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndCederTrabajo(result);
            return new object[] {
                    retVal};
        }

        private void OnCederTrabajoCompleted(object state) {
            if ((this.CederTrabajoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.CederTrabajoCompleted(this, new CederTrabajoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CederTrabajoAsync(string trabajoId, string manicuristaSource, string manicuristaTarget) {
            this.CederTrabajoAsync(trabajoId, manicuristaSource, manicuristaTarget, null);
        }

        public void CederTrabajoAsync(string trabajoId, string manicuristaSource, string manicuristaTarget, object userState) {
            if ((this.onBeginCederTrabajoDelegate == null)) {
                this.onBeginCederTrabajoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginCederTrabajo);
            }
            if ((this.onEndCederTrabajoDelegate == null)) {
                this.onEndCederTrabajoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndCederTrabajo);
            }
            if ((this.onCederTrabajoCompletedDelegate == null)) {
                this.onCederTrabajoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCederTrabajoCompleted);
            }
            base.InvokeAsync(this.onBeginCederTrabajoDelegate, new object[] {
                        trabajoId,
                        manicuristaSource,
                        manicuristaTarget}, this.onEndCederTrabajoDelegate, this.onCederTrabajoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetTrabajosManicurista(string manicurista, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrabajosManicurista(manicurista, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Trabajo> ITrabajoService.EndGetTrabajosManicurista(System.IAsyncResult result) {
            return base.Channel.EndGetTrabajosManicurista(result);
        }

        private System.IAsyncResult OnBeginGetTrabajosManicurista(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string manicurista = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetTrabajosManicurista(manicurista, callback, asyncState);
        }

        private object[] OnEndGetTrabajosManicurista(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Trabajo> retVal = ((ITrabajoService)(this)).EndGetTrabajosManicurista(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTrabajosManicuristaCompleted(object state) {
            if ((this.GetTrabajosManicuristaCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrabajosManicuristaCompleted(this, new GetTrabajosManicuristaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTrabajosManicuristaAsync(string manicurista) {
            this.GetTrabajosManicuristaAsync(manicurista, null);
        }

        public void GetTrabajosManicuristaAsync(string manicurista, object userState) {
            if ((this.onBeginGetTrabajosManicuristaDelegate == null)) {
                this.onBeginGetTrabajosManicuristaDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetTrabajosManicurista);
            }
            if ((this.onEndGetTrabajosManicuristaDelegate == null)) {
                this.onEndGetTrabajosManicuristaDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetTrabajosManicurista);
            }
            if ((this.onGetTrabajosManicuristaCompletedDelegate == null)) {
                this.onGetTrabajosManicuristaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrabajosManicuristaCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrabajosManicuristaDelegate, new object[] {
                        manicurista}, this.onEndGetTrabajosManicuristaDelegate, this.onGetTrabajosManicuristaCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginTrabajoAddComponente(string producto, double cantidad, string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrabajoAddComponente(producto, cantidad, trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndTrabajoAddComponente(System.IAsyncResult result) {
            return base.Channel.EndTrabajoAddComponente(result);
        }

        private System.IAsyncResult OnBeginTrabajoAddComponente(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string producto = ((string)(inValues[0]));
            double cantidad = ((double)(inValues[1]));
            string trabajoId = ((string)(inValues[2]));
            return ((ITrabajoService)(this)).BeginTrabajoAddComponente(producto, cantidad, trabajoId, callback, asyncState);
        }

        private object[] OnEndTrabajoAddComponente(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndTrabajoAddComponente(result);
            return new object[] {
                    retVal};
        }

        private void OnTrabajoAddComponenteCompleted(object state) {
            if ((this.TrabajoAddComponenteCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.TrabajoAddComponenteCompleted(this, new TrabajoAddComponenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TrabajoAddComponenteAsync(string producto, double cantidad, string trabajoId) {
            this.TrabajoAddComponenteAsync(producto, cantidad, trabajoId, null);
        }

        public void TrabajoAddComponenteAsync(string producto, double cantidad, string trabajoId, object userState) {
            if ((this.onBeginTrabajoAddComponenteDelegate == null)) {
                this.onBeginTrabajoAddComponenteDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginTrabajoAddComponente);
            }
            if ((this.onEndTrabajoAddComponenteDelegate == null)) {
                this.onEndTrabajoAddComponenteDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndTrabajoAddComponente);
            }
            if ((this.onTrabajoAddComponenteCompletedDelegate == null)) {
                this.onTrabajoAddComponenteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrabajoAddComponenteCompleted);
            }
            base.InvokeAsync(this.onBeginTrabajoAddComponenteDelegate, new object[] {
                        producto,
                        cantidad,
                        trabajoId}, this.onEndTrabajoAddComponenteDelegate, this.onTrabajoAddComponenteCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginTrabajoAddComponentes(System.Collections.ObjectModel.ObservableCollection<Producto> productos, string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrabajoAddComponentes(productos, trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndTrabajoAddComponentes(System.IAsyncResult result) {
            return base.Channel.EndTrabajoAddComponentes(result);
        }

        private System.IAsyncResult OnBeginTrabajoAddComponentes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Producto> productos = ((System.Collections.ObjectModel.ObservableCollection<Producto>)(inValues[0]));
            string trabajoId = ((string)(inValues[1]));
            return ((ITrabajoService)(this)).BeginTrabajoAddComponentes(productos, trabajoId, callback, asyncState);
        }

        private object[] OnEndTrabajoAddComponentes(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndTrabajoAddComponentes(result);
            return new object[] {
                    retVal};
        }

        private void OnTrabajoAddComponentesCompleted(object state) {
            if ((this.TrabajoAddComponentesCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.TrabajoAddComponentesCompleted(this, new TrabajoAddComponentesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TrabajoAddComponentesAsync(System.Collections.ObjectModel.ObservableCollection<Producto> productos, string trabajoId) {
            this.TrabajoAddComponentesAsync(productos, trabajoId, null);
        }

        public void TrabajoAddComponentesAsync(System.Collections.ObjectModel.ObservableCollection<Producto> productos, string trabajoId, object userState) {
            if ((this.onBeginTrabajoAddComponentesDelegate == null)) {
                this.onBeginTrabajoAddComponentesDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginTrabajoAddComponentes);
            }
            if ((this.onEndTrabajoAddComponentesDelegate == null)) {
                this.onEndTrabajoAddComponentesDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndTrabajoAddComponentes);
            }
            if ((this.onTrabajoAddComponentesCompletedDelegate == null)) {
                this.onTrabajoAddComponentesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrabajoAddComponentesCompleted);
            }
            base.InvokeAsync(this.onBeginTrabajoAddComponentesDelegate, new object[] {
                        productos,
                        trabajoId}, this.onEndTrabajoAddComponentesDelegate, this.onTrabajoAddComponentesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginTrabajoAddComponenteBarCode(string barcode, string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrabajoAddComponenteBarCode(barcode, trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndTrabajoAddComponenteBarCode(System.IAsyncResult result) {
            return base.Channel.EndTrabajoAddComponenteBarCode(result);
        }

        private System.IAsyncResult OnBeginTrabajoAddComponenteBarCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string barcode = ((string)(inValues[0]));
            string trabajoId = ((string)(inValues[1]));
            return ((ITrabajoService)(this)).BeginTrabajoAddComponenteBarCode(barcode, trabajoId, callback, asyncState);
        }

        private object[] OnEndTrabajoAddComponenteBarCode(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndTrabajoAddComponenteBarCode(result);
            return new object[] {
                    retVal};
        }

        private void OnTrabajoAddComponenteBarCodeCompleted(object state) {
            if ((this.TrabajoAddComponenteBarCodeCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.TrabajoAddComponenteBarCodeCompleted(this, new TrabajoAddComponenteBarCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TrabajoAddComponenteBarCodeAsync(string barcode, string trabajoId) {
            this.TrabajoAddComponenteBarCodeAsync(barcode, trabajoId, null);
        }

        public void TrabajoAddComponenteBarCodeAsync(string barcode, string trabajoId, object userState) {
            if ((this.onBeginTrabajoAddComponenteBarCodeDelegate == null)) {
                this.onBeginTrabajoAddComponenteBarCodeDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginTrabajoAddComponenteBarCode);
            }
            if ((this.onEndTrabajoAddComponenteBarCodeDelegate == null)) {
                this.onEndTrabajoAddComponenteBarCodeDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndTrabajoAddComponenteBarCode);
            }
            if ((this.onTrabajoAddComponenteBarCodeCompletedDelegate == null)) {
                this.onTrabajoAddComponenteBarCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrabajoAddComponenteBarCodeCompleted);
            }
            base.InvokeAsync(this.onBeginTrabajoAddComponenteBarCodeDelegate, new object[] {
                        barcode,
                        trabajoId}, this.onEndTrabajoAddComponenteBarCodeDelegate, this.onTrabajoAddComponenteBarCodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginTrabajoRemoveComponente(string componentId, string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrabajoRemoveComponente(componentId, trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndTrabajoRemoveComponente(System.IAsyncResult result) {
            return base.Channel.EndTrabajoRemoveComponente(result);
        }

        private System.IAsyncResult OnBeginTrabajoRemoveComponente(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string componentId = ((string)(inValues[0]));
            string trabajoId = ((string)(inValues[1]));
            return ((ITrabajoService)(this)).BeginTrabajoRemoveComponente(componentId, trabajoId, callback, asyncState);
        }

        private object[] OnEndTrabajoRemoveComponente(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndTrabajoRemoveComponente(result);
            return new object[] {
                    retVal};
        }

        private void OnTrabajoRemoveComponenteCompleted(object state) {
            if ((this.TrabajoRemoveComponenteCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.TrabajoRemoveComponenteCompleted(this, new TrabajoRemoveComponenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TrabajoRemoveComponenteAsync(string componentId, string trabajoId) {
            this.TrabajoRemoveComponenteAsync(componentId, trabajoId, null);
        }

        public void TrabajoRemoveComponenteAsync(string componentId, string trabajoId, object userState) {
            if ((this.onBeginTrabajoRemoveComponenteDelegate == null)) {
                this.onBeginTrabajoRemoveComponenteDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginTrabajoRemoveComponente);
            }
            if ((this.onEndTrabajoRemoveComponenteDelegate == null)) {
                this.onEndTrabajoRemoveComponenteDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndTrabajoRemoveComponente);
            }
            if ((this.onTrabajoRemoveComponenteCompletedDelegate == null)) {
                this.onTrabajoRemoveComponenteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrabajoRemoveComponenteCompleted);
            }
            base.InvokeAsync(this.onBeginTrabajoRemoveComponenteDelegate, new object[] {
                        componentId,
                        trabajoId}, this.onEndTrabajoRemoveComponenteDelegate, this.onTrabajoRemoveComponenteCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginTerminaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTerminaTrabajo(trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndTerminaTrabajo(System.IAsyncResult result) {
            return base.Channel.EndTerminaTrabajo(result);
        }

        private System.IAsyncResult OnBeginTerminaTrabajo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trabajoId = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginTerminaTrabajo(trabajoId, callback, asyncState);
        }

        private object[] OnEndTerminaTrabajo(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndTerminaTrabajo(result);
            return new object[] {
                    retVal};
        }

        private void OnTerminaTrabajoCompleted(object state) {
            if ((this.TerminaTrabajoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.TerminaTrabajoCompleted(this, new TerminaTrabajoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TerminaTrabajoAsync(string trabajoId) {
            this.TerminaTrabajoAsync(trabajoId, null);
        }

        public void TerminaTrabajoAsync(string trabajoId, object userState) {
            if ((this.onBeginTerminaTrabajoDelegate == null)) {
                this.onBeginTerminaTrabajoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginTerminaTrabajo);
            }
            if ((this.onEndTerminaTrabajoDelegate == null)) {
                this.onEndTerminaTrabajoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndTerminaTrabajo);
            }
            if ((this.onTerminaTrabajoCompletedDelegate == null)) {
                this.onTerminaTrabajoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTerminaTrabajoCompleted);
            }
            base.InvokeAsync(this.onBeginTerminaTrabajoDelegate, new object[] {
                        trabajoId}, this.onEndTerminaTrabajoDelegate, this.onTerminaTrabajoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginCancelaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelaTrabajo(trabajoId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndCancelaTrabajo(System.IAsyncResult result) {
            return base.Channel.EndCancelaTrabajo(result);
        }

        private System.IAsyncResult OnBeginCancelaTrabajo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trabajoId = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginCancelaTrabajo(trabajoId, callback, asyncState);
        }

        private object[] OnEndCancelaTrabajo(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndCancelaTrabajo(result);
            return new object[] {
                    retVal};
        }

        private void OnCancelaTrabajoCompleted(object state) {
            if ((this.CancelaTrabajoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelaTrabajoCompleted(this, new CancelaTrabajoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CancelaTrabajoAsync(string trabajoId) {
            this.CancelaTrabajoAsync(trabajoId, null);
        }

        public void CancelaTrabajoAsync(string trabajoId, object userState) {
            if ((this.onBeginCancelaTrabajoDelegate == null)) {
                this.onBeginCancelaTrabajoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginCancelaTrabajo);
            }
            if ((this.onEndCancelaTrabajoDelegate == null)) {
                this.onEndCancelaTrabajoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndCancelaTrabajo);
            }
            if ((this.onCancelaTrabajoCompletedDelegate == null)) {
                this.onCancelaTrabajoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelaTrabajoCompleted);
            }
            base.InvokeAsync(this.onBeginCancelaTrabajoDelegate, new object[] {
                        trabajoId}, this.onEndCancelaTrabajoDelegate, this.onCancelaTrabajoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginRegistrarTrabajo(string cliente, string producto, string manicurista, string sucursal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrarTrabajo(cliente, producto, manicurista, sucursal, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndRegistrarTrabajo(System.IAsyncResult result) {
            return base.Channel.EndRegistrarTrabajo(result);
        }

        private System.IAsyncResult OnBeginRegistrarTrabajo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cliente = ((string)(inValues[0]));
            string producto = ((string)(inValues[1]));
            string manicurista = ((string)(inValues[2]));
            string sucursal = ((string)(inValues[3]));
            return ((ITrabajoService)(this)).BeginRegistrarTrabajo(cliente, producto, manicurista, sucursal, callback, asyncState);
        }

        private object[] OnEndRegistrarTrabajo(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndRegistrarTrabajo(result);
            return new object[] {
                    retVal};
        }

        private void OnRegistrarTrabajoCompleted(object state) {
            if ((this.RegistrarTrabajoCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrarTrabajoCompleted(this, new RegistrarTrabajoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RegistrarTrabajoAsync(string cliente, string producto, string manicurista, string sucursal) {
            this.RegistrarTrabajoAsync(cliente, producto, manicurista, sucursal, null);
        }

        public void RegistrarTrabajoAsync(string cliente, string producto, string manicurista, string sucursal, object userState) {
            if ((this.onBeginRegistrarTrabajoDelegate == null)) {
                this.onBeginRegistrarTrabajoDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginRegistrarTrabajo);
            }
            if ((this.onEndRegistrarTrabajoDelegate == null)) {
                this.onEndRegistrarTrabajoDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndRegistrarTrabajo);
            }
            if ((this.onRegistrarTrabajoCompletedDelegate == null)) {
                this.onRegistrarTrabajoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarTrabajoCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrarTrabajoDelegate, new object[] {
                        cliente,
                        producto,
                        manicurista,
                        sucursal}, this.onEndRegistrarTrabajoDelegate, this.onRegistrarTrabajoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginRegistrarTrabajoMultiple(string cliente, System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrarTrabajoMultiple(cliente, servicios, manicurista, sucursal, sessionManicuristaId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrabajoService.EndRegistrarTrabajoMultiple(System.IAsyncResult result) {
            return base.Channel.EndRegistrarTrabajoMultiple(result);
        }

        private System.IAsyncResult OnBeginRegistrarTrabajoMultiple(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cliente = ((string)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle> servicios = ((System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle>)(inValues[1]));
            string manicurista = ((string)(inValues[2]));
            string sucursal = ((string)(inValues[3]));
            string sessionManicuristaId = ((string)(inValues[4]));
            return ((ITrabajoService)(this)).BeginRegistrarTrabajoMultiple(cliente, servicios, manicurista, sucursal, sessionManicuristaId, callback, asyncState);
        }

        private object[] OnEndRegistrarTrabajoMultiple(System.IAsyncResult result) {
            bool retVal = ((ITrabajoService)(this)).EndRegistrarTrabajoMultiple(result);
            return new object[] {
                    retVal};
        }

        private void OnRegistrarTrabajoMultipleCompleted(object state) {
            if ((this.RegistrarTrabajoMultipleCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrarTrabajoMultipleCompleted(this, new RegistrarTrabajoMultipleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RegistrarTrabajoMultipleAsync(string cliente, System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId) {
            this.RegistrarTrabajoMultipleAsync(cliente, servicios, manicurista, sucursal, sessionManicuristaId, null);
        }

        public void RegistrarTrabajoMultipleAsync(string cliente, System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId, object userState) {
            if ((this.onBeginRegistrarTrabajoMultipleDelegate == null)) {
                this.onBeginRegistrarTrabajoMultipleDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginRegistrarTrabajoMultiple);
            }
            if ((this.onEndRegistrarTrabajoMultipleDelegate == null)) {
                this.onEndRegistrarTrabajoMultipleDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndRegistrarTrabajoMultiple);
            }
            if ((this.onRegistrarTrabajoMultipleCompletedDelegate == null)) {
                this.onRegistrarTrabajoMultipleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarTrabajoMultipleCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrarTrabajoMultipleDelegate, new object[] {
                        cliente,
                        servicios,
                        manicurista,
                        sucursal,
                        sessionManicuristaId}, this.onEndRegistrarTrabajoMultipleDelegate, this.onRegistrarTrabajoMultipleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetWarehouseWaitingTime(string warehouse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWarehouseWaitingTime(warehouse, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaitingTimeGeneralObject ITrabajoService.EndGetWarehouseWaitingTime(System.IAsyncResult result) {
            return base.Channel.EndGetWarehouseWaitingTime(result);
        }

        private System.IAsyncResult OnBeginGetWarehouseWaitingTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string warehouse = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetWarehouseWaitingTime(warehouse, callback, asyncState);
        }

        private object[] OnEndGetWarehouseWaitingTime(System.IAsyncResult result) {
            WaitingTimeGeneralObject retVal = ((ITrabajoService)(this)).EndGetWarehouseWaitingTime(result);
            return new object[] {
                    retVal};
        }

        private void OnGetWarehouseWaitingTimeCompleted(object state) {
            if ((this.GetWarehouseWaitingTimeCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWarehouseWaitingTimeCompleted(this, new GetWarehouseWaitingTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetWarehouseWaitingTimeAsync(string warehouse) {
            this.GetWarehouseWaitingTimeAsync(warehouse, null);
        }

        public void GetWarehouseWaitingTimeAsync(string warehouse, object userState) {
            if ((this.onBeginGetWarehouseWaitingTimeDelegate == null)) {
                this.onBeginGetWarehouseWaitingTimeDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetWarehouseWaitingTime);
            }
            if ((this.onEndGetWarehouseWaitingTimeDelegate == null)) {
                this.onEndGetWarehouseWaitingTimeDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetWarehouseWaitingTime);
            }
            if ((this.onGetWarehouseWaitingTimeCompletedDelegate == null)) {
                this.onGetWarehouseWaitingTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWarehouseWaitingTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetWarehouseWaitingTimeDelegate, new object[] {
                        warehouse}, this.onEndGetWarehouseWaitingTimeDelegate, this.onGetWarehouseWaitingTimeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrabajoService.BeginGetPersonalWaitingTime(string manicurista, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPersonalWaitingTime(manicurista, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaitingTimePersonalObject ITrabajoService.EndGetPersonalWaitingTime(System.IAsyncResult result) {
            return base.Channel.EndGetPersonalWaitingTime(result);
        }

        private System.IAsyncResult OnBeginGetPersonalWaitingTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string manicurista = ((string)(inValues[0]));
            return ((ITrabajoService)(this)).BeginGetPersonalWaitingTime(manicurista, callback, asyncState);
        }

        private object[] OnEndGetPersonalWaitingTime(System.IAsyncResult result) {
            WaitingTimePersonalObject retVal = ((ITrabajoService)(this)).EndGetPersonalWaitingTime(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPersonalWaitingTimeCompleted(object state) {
            if ((this.GetPersonalWaitingTimeCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPersonalWaitingTimeCompleted(this, new GetPersonalWaitingTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPersonalWaitingTimeAsync(string manicurista) {
            this.GetPersonalWaitingTimeAsync(manicurista, null);
        }

        public void GetPersonalWaitingTimeAsync(string manicurista, object userState) {
            if ((this.onBeginGetPersonalWaitingTimeDelegate == null)) {
                this.onBeginGetPersonalWaitingTimeDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginGetPersonalWaitingTime);
            }
            if ((this.onEndGetPersonalWaitingTimeDelegate == null)) {
                this.onEndGetPersonalWaitingTimeDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndGetPersonalWaitingTime);
            }
            if ((this.onGetPersonalWaitingTimeCompletedDelegate == null)) {
                this.onGetPersonalWaitingTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPersonalWaitingTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetPersonalWaitingTimeDelegate, new object[] {
                        manicurista}, this.onEndGetPersonalWaitingTimeDelegate, this.onGetPersonalWaitingTimeCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ITrabajoService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<ITrabajoService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<ITrabajoService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override ITrabajoService CreateChannel() {
            return new TrabajoServiceClientChannel(this);
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITrabajoService)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpsBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpsBindingElement.MaxBufferSize = int.MaxValue;
                httpsBindingElement.MaxReceivedMessageSize = int.MaxValue;
                result.Elements.Add(httpsBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITrabajoService)) {
                return new System.ServiceModel.EndpointAddress("https://service.example:8006/GarbeVex/Services/TrabajoService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return TrabajoServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_ITrabajoService);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return TrabajoServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_ITrabajoService);
        }

        private class TrabajoServiceClientChannel : ChannelBase<ITrabajoService>, ITrabajoService {

            public TrabajoServiceClientChannel(System.ServiceModel.ClientBase<ITrabajoService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginRegistrarInsumos(string trabajoId, System.Collections.ObjectModel.ObservableCollection<Producto> insumos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = trabajoId;
                _args[1] = insumos;
                System.IAsyncResult _result = base.BeginInvoke("RegistrarInsumos", _args, callback, asyncState);
                return _result;
            }

            public bool EndRegistrarInsumos(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegistrarInsumos", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetPendientes(string almacen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = almacen;
                System.IAsyncResult _result = base.BeginInvoke("GetPendientes", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<Trabajo> EndGetPendientes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Trabajo> _result = ((System.Collections.ObjectModel.ObservableCollection<Trabajo>)(base.EndInvoke("GetPendientes", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetWaitingTime(string almacen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = almacen;
                System.IAsyncResult _result = base.BeginInvoke("GetWaitingTime", _args, callback, asyncState);
                return _result;
            }

            public WaitingTimeGeneralObject EndGetWaitingTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                WaitingTimeGeneralObject _result = ((WaitingTimeGeneralObject)(base.EndInvoke("GetWaitingTime", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetTerminados(string almacen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = almacen;
                System.IAsyncResult _result = base.BeginInvoke("GetTerminados", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<Trabajo> EndGetTerminados(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Trabajo> _result = ((System.Collections.ObjectModel.ObservableCollection<Trabajo>)(base.EndInvoke("GetTerminados", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetTrabajoProceso(string manicurista, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = manicurista;
                System.IAsyncResult _result = base.BeginInvoke("GetTrabajoProceso", _args, callback, asyncState);
                return _result;
            }

            public Trabajo EndGetTrabajoProceso(System.IAsyncResult result) {
                object[] _args = new object[0];
                Trabajo _result = ((Trabajo)(base.EndInvoke("GetTrabajoProceso", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginStartTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("StartTrabajo", _args, callback, asyncState);
                return _result;
            }

            public bool EndStartTrabajo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("StartTrabajo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginCederTrabajo(string trabajoId, string manicuristaSource, string manicuristaTarget, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = trabajoId;
                _args[1] = manicuristaSource;
                _args[2] = manicuristaTarget;
                System.IAsyncResult _result = base.BeginInvoke("CederTrabajo", _args, callback, asyncState);
                return _result;
            }

            public bool EndCederTrabajo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CederTrabajo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetTrabajosManicurista(string manicurista, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = manicurista;
                System.IAsyncResult _result = base.BeginInvoke("GetTrabajosManicurista", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<Trabajo> EndGetTrabajosManicurista(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Trabajo> _result = ((System.Collections.ObjectModel.ObservableCollection<Trabajo>)(base.EndInvoke("GetTrabajosManicurista", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTrabajoAddComponente(string producto, double cantidad, string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = producto;
                _args[1] = cantidad;
                _args[2] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("TrabajoAddComponente", _args, callback, asyncState);
                return _result;
            }

            public bool EndTrabajoAddComponente(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("TrabajoAddComponente", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTrabajoAddComponentes(System.Collections.ObjectModel.ObservableCollection<Producto> productos, string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = productos;
                _args[1] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("TrabajoAddComponentes", _args, callback, asyncState);
                return _result;
            }

            public bool EndTrabajoAddComponentes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("TrabajoAddComponentes", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTrabajoAddComponenteBarCode(string barcode, string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = barcode;
                _args[1] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("TrabajoAddComponenteBarCode", _args, callback, asyncState);
                return _result;
            }

            public bool EndTrabajoAddComponenteBarCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("TrabajoAddComponenteBarCode", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTrabajoRemoveComponente(string componentId, string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = componentId;
                _args[1] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("TrabajoRemoveComponente", _args, callback, asyncState);
                return _result;
            }

            public bool EndTrabajoRemoveComponente(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("TrabajoRemoveComponente", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTerminaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("TerminaTrabajo", _args, callback, asyncState);
                return _result;
            }

            public bool EndTerminaTrabajo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("TerminaTrabajo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginCancelaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trabajoId;
                System.IAsyncResult _result = base.BeginInvoke("CancelaTrabajo", _args, callback, asyncState);
                return _result;
            }

            public bool EndCancelaTrabajo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CancelaTrabajo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRegistrarTrabajo(string cliente, string producto, string manicurista, string sucursal, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = cliente;
                _args[1] = producto;
                _args[2] = manicurista;
                _args[3] = sucursal;
                System.IAsyncResult _result = base.BeginInvoke("RegistrarTrabajo", _args, callback, asyncState);
                return _result;
            }

            public bool EndRegistrarTrabajo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegistrarTrabajo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRegistrarTrabajoMultiple(string cliente, System.Collections.ObjectModel.ObservableCollection<TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = cliente;
                _args[1] = servicios;
                _args[2] = manicurista;
                _args[3] = sucursal;
                _args[4] = sessionManicuristaId;
                System.IAsyncResult _result = base.BeginInvoke("RegistrarTrabajoMultiple", _args, callback, asyncState);
                return _result;
            }

            public bool EndRegistrarTrabajoMultiple(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegistrarTrabajoMultiple", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetWarehouseWaitingTime(string warehouse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = warehouse;
                System.IAsyncResult _result = base.BeginInvoke("GetWarehouseWaitingTime", _args, callback, asyncState);
                return _result;
            }

            public WaitingTimeGeneralObject EndGetWarehouseWaitingTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                WaitingTimeGeneralObject _result = ((WaitingTimeGeneralObject)(base.EndInvoke("GetWarehouseWaitingTime", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetPersonalWaitingTime(string manicurista, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = manicurista;
                System.IAsyncResult _result = base.BeginInvoke("GetPersonalWaitingTime", _args, callback, asyncState);
                return _result;
            }

            public WaitingTimePersonalObject EndGetPersonalWaitingTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                WaitingTimePersonalObject _result = ((WaitingTimePersonalObject)(base.EndInvoke("GetPersonalWaitingTime", _args, result)));
                return _result;
            }
        }

        public enum EndpointConfiguration {

            WSHttpBinding_ITrabajoService,
        }
    }
}
