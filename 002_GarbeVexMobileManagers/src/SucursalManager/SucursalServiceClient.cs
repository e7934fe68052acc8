#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.SucursalManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SucursalServiceClient : System.ServiceModel.ClientBase<ISucursalService>, ISucursalService {
        
        public SucursalServiceClient() : 
                base(SucursalServiceClient.GetDefaultBinding(), SucursalServiceClient.GetDefaultEndpointAddress()) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISucursalService.BeginGetSucursalTimes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSucursalTimes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SucursalTime> ISucursalService.EndGetSucursalTimes(System.IAsyncResult result) {
            return base.Channel.EndGetSucursalTimes(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISucursalService.BeginGetSucursal(string sucursalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSucursal(sucursalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sucursal ISucursalService.EndGetSucursal(System.IAsyncResult result) {
            return base.Channel.EndGetSucursal(result);
        }
        
        protected override ISucursalService CreateChannel() {
            return new SucursalServiceClientChannel(this);
        }
        
        private class SucursalServiceClientChannel : ChannelBase<ISucursalService>, ISucursalService {
            
            public SucursalServiceClientChannel(System.ServiceModel.ClientBase<ISucursalService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSucursalTimes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSucursalTimes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SucursalTime> EndGetSucursalTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SucursalTime> _result = ((System.Collections.ObjectModel.ObservableCollection<SucursalTime>)(base.EndInvoke("GetSucursalTimes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSucursal(string sucursalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sucursalId;
                System.IAsyncResult _result = base.BeginInvoke("GetSucursal", _args, callback, asyncState);
                return _result;
            }
            
            public Sucursal EndGetSucursal(System.IAsyncResult result) {
                object[] _args = new object[0];
                Sucursal _result = ((Sucursal)(base.EndInvoke("GetSucursal", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ISucursalService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISucursalService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISucursalService)) {
                return new System.ServiceModel.EndpointAddress("https://salon-services.example:8006/GarbeVex/Services/SucursalService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SucursalServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_ISucursalService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SucursalServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_ISucursalService);
        }
    }
}
#pragma warning restore 1591
