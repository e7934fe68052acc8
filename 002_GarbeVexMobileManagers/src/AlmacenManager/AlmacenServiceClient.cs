#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.AlmacenManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AlmacenServiceClient : System.ServiceModel.ClientBase<IAlmacenService>, IAlmacenService {
        
        private System.ServiceModel.ClientBase<IAlmacenService>.BeginOperationDelegate onBeginGetWarehousesDelegate;
        
        private System.ServiceModel.ClientBase<IAlmacenService>.EndOperationDelegate onEndGetWarehousesDelegate;
        
        private System.Threading.SendOrPostCallback onGetWarehousesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAlmacenService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IAlmacenService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAlmacenService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IAlmacenService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public AlmacenServiceClient() : 
                base(AlmacenServiceClient.GetDefaultBinding(), AlmacenServiceClient.GetDefaultEndpointAddress()) {
        }
        
        public AlmacenServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(AlmacenServiceClient.GetBindingForEndpoint(endpointConfiguration), AlmacenServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public AlmacenServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(AlmacenServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public AlmacenServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(AlmacenServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public AlmacenServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetWarehousesCompletedEventArgs> GetWarehousesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAlmacenService.BeginGetWarehouses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWarehouses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Almacen> IAlmacenService.EndGetWarehouses(System.IAsyncResult result) {
            return base.Channel.EndGetWarehouses(result);
        }
        
        private System.IAsyncResult OnBeginGetWarehouses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IAlmacenService)(this)).BeginGetWarehouses(callback, asyncState);
        }
        
        private object[] OnEndGetWarehouses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Almacen> retVal = ((IAlmacenService)(this)).EndGetWarehouses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWarehousesCompleted(object state) {
            if ((this.GetWarehousesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWarehousesCompleted(this, new GetWarehousesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWarehousesAsync() {
            this.GetWarehousesAsync(null);
        }
        
        public void GetWarehousesAsync(object userState) {
            if ((this.onBeginGetWarehousesDelegate == null)) {
                this.onBeginGetWarehousesDelegate = new BeginOperationDelegate(this.OnBeginGetWarehouses);
            }
            if ((this.onEndGetWarehousesDelegate == null)) {
                this.onEndGetWarehousesDelegate = new EndOperationDelegate(this.OnEndGetWarehouses);
            }
            if ((this.onGetWarehousesCompletedDelegate == null)) {
                this.onGetWarehousesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWarehousesCompleted);
            }
            base.InvokeAsync(this.onBeginGetWarehousesDelegate, null, this.onEndGetWarehousesDelegate, this.onGetWarehousesCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IAlmacenService CreateChannel() {
            return new AlmacenServiceClientChannel(this);
        }
        
        private class AlmacenServiceClientChannel : ChannelBase<IAlmacenService>, IAlmacenService {
            
            public AlmacenServiceClientChannel(System.ServiceModel.ClientBase<IAlmacenService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetWarehouses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetWarehouses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Almacen> EndGetWarehouses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Almacen> _result = ((System.Collections.ObjectModel.ObservableCollection<Almacen>)(base.EndInvoke("GetWarehouses", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IAlmacenService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IAlmacenService)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IAlmacenService)) {
                return new System.ServiceModel.EndpointAddress("https://salon-services.example:8006/GarbeVex/Services/AlmacenService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return AlmacenServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IAlmacenService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return AlmacenServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IAlmacenService);
        }
    }
}
#pragma warning restore 1591
