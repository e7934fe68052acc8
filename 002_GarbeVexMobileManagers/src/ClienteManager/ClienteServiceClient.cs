namespace GarbeVex.Mobile.Managers.ClienteManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ClienteServiceClient : System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>, GarbeVex.Mobile.Managers.ClienteManager.IClienteService {
        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginAllClientesDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndAllClientesDelegate;

        private System.Threading.SendOrPostCallback onAllClientesCompletedDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginRegistrarDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndRegistrarDelegate;

        private System.Threading.SendOrPostCallback onRegistrarCompletedDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginUploadPhotoDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndUploadPhotoDelegate;

        private System.Threading.SendOrPostCallback onUploadPhotoCompletedDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginGetClientesDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndGetClientesDelegate;

        private System.Threading.SendOrPostCallback onGetClientesCompletedDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ClienteServiceClient() : 
                base(ClienteServiceClient.GetDefaultBinding(), ClienteServiceClient.GetDefaultEndpointAddress()) {
        }

        public ClienteServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ClienteServiceClient.GetBindingForEndpoint(endpointConfiguration), ClienteServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }

        public ClienteServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ClienteServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        public ClienteServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ClienteServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }

        public ClienteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public event System.EventHandler<AllClientesCompletedEventArgs> AllClientesCompleted;

        public event System.EventHandler<RegistrarCompletedEventArgs> RegistrarCompleted;

        public event System.EventHandler<UploadPhotoCompletedEventArgs> UploadPhotoCompleted;

        public event System.EventHandler<GetClientesCompletedEventArgs> GetClientesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GarbeVex.Mobile.Managers.ClienteManager.IClienteService.BeginAllClientes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllClientes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> GarbeVex.Mobile.Managers.ClienteManager.IClienteService.EndAllClientes(System.IAsyncResult result) {
            return base.Channel.EndAllClientes(result);
        }

        private System.IAsyncResult OnBeginAllClientes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).BeginAllClientes(callback, asyncState);
        }

        private object[] OnEndAllClientes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> retVal = ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).EndAllClientes(result);
            return new object[] {
                    retVal};
        }

        private void OnAllClientesCompleted(object state) {
            if ((this.AllClientesCompleted != null)) {
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.AllClientesCompleted(this, new AllClientesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AllClientesAsync() {
            this.AllClientesAsync(null);
        }

        public void AllClientesAsync(object userState) {
            if ((this.onBeginAllClientesDelegate == null)) {
                this.onBeginAllClientesDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginAllClientes);
            }
            if ((this.onEndAllClientesDelegate == null)) {
                this.onEndAllClientesDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndAllClientes);
            }
            if ((this.onAllClientesCompletedDelegate == null)) {
                this.onAllClientesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllClientesCompleted);
            }
            base.InvokeAsync(this.onBeginAllClientesDelegate, null, this.onEndAllClientesDelegate, this.onAllClientesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GarbeVex.Mobile.Managers.ClienteManager.IClienteService.BeginRegistrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrar(nombre, appellido, correo, calle, numExt, numInt, colonia, cp, cellphone, tipoCliente, warehouse, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarbeVex.Mobile.Managers.ClienteManager.Cliente GarbeVex.Mobile.Managers.ClienteManager.IClienteService.EndRegistrar(System.IAsyncResult result) {
            return base.Channel.EndRegistrar(result);
        }

        private System.IAsyncResult OnBeginRegistrar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nombre = ((string)(inValues[0]));
            string appellido = ((string)(inValues[1]));
            string correo = ((string)(inValues[2]));
            string calle = ((string)(inValues[3]));
            string numExt = ((string)(inValues[4]));
            string numInt = ((string)(inValues[5]));
            string colonia = ((string)(inValues[6]));
            string cp = ((string)(inValues[7]));
            string cellphone = ((string)(inValues[8]));
            int tipoCliente = ((int)(inValues[9]));
            string warehouse = ((string)(inValues[10]));
            return ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).BeginRegistrar(nombre, appellido, correo, calle, numExt, numInt, colonia, cp, cellphone, tipoCliente, warehouse, callback, asyncState);
        }

        private object[] OnEndRegistrar(System.IAsyncResult result) {
            GarbeVex.Mobile.Managers.ClienteManager.Cliente retVal = ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).EndRegistrar(result);
            return new object[] {
                    retVal};
        }

        private void OnRegistrarCompleted(object state) {
            if ((this.RegistrarCompleted != null)) {
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrarCompleted(this, new RegistrarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RegistrarAsync(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse) {
            this.RegistrarAsync(nombre, appellido, correo, calle, numExt, numInt, colonia, cp, cellphone, tipoCliente, warehouse, null);
        }

        public void RegistrarAsync(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse, object userState) {
            if ((this.onBeginRegistrarDelegate == null)) {
                this.onBeginRegistrarDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginRegistrar);
            }
            if ((this.onEndRegistrarDelegate == null)) {
                this.onEndRegistrarDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndRegistrar);
            }
            if ((this.onRegistrarCompletedDelegate == null)) {
                this.onRegistrarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrarDelegate, new object[] {
                        nombre,
                        appellido,
                        correo,
                        calle,
                        numExt,
                        numInt,
                        colonia,
                        cp,
                        cellphone,
                        tipoCliente,
                        warehouse}, this.onEndRegistrarDelegate, this.onRegistrarCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GarbeVex.Mobile.Managers.ClienteManager.IClienteService.BeginUploadPhoto(string cliente, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadPhoto(cliente, photoBytes, fileName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool GarbeVex.Mobile.Managers.ClienteManager.IClienteService.EndUploadPhoto(System.IAsyncResult result) {
            return base.Channel.EndUploadPhoto(result);
        }

        private System.IAsyncResult OnBeginUploadPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cliente = ((string)(inValues[0]));
            byte[] photoBytes = ((byte[])(inValues[1]));
            string fileName = ((string)(inValues[2]));
            return ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).BeginUploadPhoto(cliente, photoBytes, fileName, callback, asyncState);
        }

        private object[] OnEndUploadPhoto(System.IAsyncResult result) {
            bool retVal = ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).EndUploadPhoto(result);
            return new object[] {
                    retVal};
        }

        private void OnUploadPhotoCompleted(object state) {
            if ((this.UploadPhotoCompleted != null)) {
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadPhotoCompleted(this, new UploadPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadPhotoAsync(string cliente, byte[] photoBytes, string fileName) {
            this.UploadPhotoAsync(cliente, photoBytes, fileName, null);
        }

        public void UploadPhotoAsync(string cliente, byte[] photoBytes, string fileName, object userState) {
            if ((this.onBeginUploadPhotoDelegate == null)) {
                this.onBeginUploadPhotoDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginUploadPhoto);
            }
            if ((this.onEndUploadPhotoDelegate == null)) {
                this.onEndUploadPhotoDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndUploadPhoto);
            }
            if ((this.onUploadPhotoCompletedDelegate == null)) {
                this.onUploadPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginUploadPhotoDelegate, new object[] {
                        cliente,
                        photoBytes,
                        fileName}, this.onEndUploadPhotoDelegate, this.onUploadPhotoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GarbeVex.Mobile.Managers.ClienteManager.IClienteService.BeginGetClientes(string filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientes(filter, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> GarbeVex.Mobile.Managers.ClienteManager.IClienteService.EndGetClientes(System.IAsyncResult result) {
            return base.Channel.EndGetClientes(result);
        }

        private System.IAsyncResult OnBeginGetClientes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filter = ((string)(inValues[0]));
            return ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).BeginGetClientes(filter, callback, asyncState);
        }

        private object[] OnEndGetClientes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> retVal = ((GarbeVex.Mobile.Managers.ClienteManager.IClienteService)(this)).EndGetClientes(result);
            return new object[] {
                    retVal};
        }

        private void OnGetClientesCompleted(object state) {
            if ((this.GetClientesCompleted != null)) {
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientesCompleted(this, new GetClientesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClientesAsync(string filter) {
            this.GetClientesAsync(filter, null);
        }

        public void GetClientesAsync(string filter, object userState) {
            if ((this.onBeginGetClientesDelegate == null)) {
                this.onBeginGetClientesDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginGetClientes);
            }
            if ((this.onEndGetClientesDelegate == null)) {
                this.onEndGetClientesDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndGetClientes);
            }
            if ((this.onGetClientesCompletedDelegate == null)) {
                this.onGetClientesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientesCompleted);
            }
            base.InvokeAsync(this.onBeginGetClientesDelegate, new object[] {
                        filter}, this.onEndGetClientesDelegate, this.onGetClientesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override GarbeVex.Mobile.Managers.ClienteManager.IClienteService CreateChannel() {
            return new ClienteServiceClientChannel(this);
        }

        private class ClienteServiceClientChannel : ChannelBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService>, GarbeVex.Mobile.Managers.ClienteManager.IClienteService {

            public ClienteServiceClientChannel(System.ServiceModel.ClientBase<GarbeVex.Mobile.Managers.ClienteManager.IClienteService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginAllClientes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("AllClientes", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> EndAllClientes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> _result = ((System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente>)(base.EndInvoke("AllClientes", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRegistrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[11];
                _args[0] = nombre;
                _args[1] = appellido;
                _args[2] = correo;
                _args[3] = calle;
                _args[4] = numExt;
                _args[5] = numInt;
                _args[6] = colonia;
                _args[7] = cp;
                _args[8] = cellphone;
                _args[9] = tipoCliente;
                _args[10] = warehouse;
                System.IAsyncResult _result = base.BeginInvoke("Registrar", _args, callback, asyncState);
                return _result;
            }

            public GarbeVex.Mobile.Managers.ClienteManager.Cliente EndRegistrar(System.IAsyncResult result) {
                object[] _args = new object[0];
                GarbeVex.Mobile.Managers.ClienteManager.Cliente _result = ((GarbeVex.Mobile.Managers.ClienteManager.Cliente)(base.EndInvoke("Registrar", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginUploadPhoto(string cliente, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = cliente;
                _args[1] = photoBytes;
                _args[2] = fileName;
                System.IAsyncResult _result = base.BeginInvoke("UploadPhoto", _args, callback, asyncState);
                return _result;
            }

            public bool EndUploadPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UploadPhoto", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetClientes(string filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filter;
                System.IAsyncResult _result = base.BeginInvoke("GetClientes", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> EndGetClientes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> _result = ((System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente>)(base.EndInvoke("GetClientes", _args, result)));
                return _result;
            }
        }

        public enum EndpointConfiguration {

            WSHttpBinding_IClienteService,
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IClienteService)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpsBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpsBindingElement.MaxBufferSize = int.MaxValue;
                httpsBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpsBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IClienteService)) {
                return new System.ServiceModel.EndpointAddress("https://services.example:8006/GarbeVex/Services/ClienteService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ClienteServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IClienteService);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ClienteServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IClienteService);
        }
    }
}
