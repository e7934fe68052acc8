#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.ManicuristaManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ManicuristaServiceClient : System.ServiceModel.ClientBase<IManicuristaService>, IManicuristaService {
        
        public ManicuristaServiceClient() : 
                base(ManicuristaServiceClient.GetDefaultBinding(), ManicuristaServiceClient.GetDefaultEndpointAddress()) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IManicuristaService.BeginGetProfile(string manicuristaId, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfile(manicuristaId, sessionManicuristaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PerfilManicurista IManicuristaService.EndGetProfile(System.IAsyncResult result) {
            return base.Channel.EndGetProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IManicuristaService.BeginGetComision(string manicuristaId, int year, int week, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetComision(manicuristaId, year, week, sessionManicuristaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Comision IManicuristaService.EndGetComision(System.IAsyncResult result) {
            return base.Channel.EndGetComision(result);
        }
        
        protected override IManicuristaService CreateChannel() {
            return new ManicuristaServiceClientChannel(this);
        }
        
        private class ManicuristaServiceClientChannel : ChannelBase<IManicuristaService>, IManicuristaService {
            
            public ManicuristaServiceClientChannel(System.ServiceModel.ClientBase<IManicuristaService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetProfile(string manicuristaId, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = manicuristaId;
                _args[1] = sessionManicuristaId;
                System.IAsyncResult _result = base.BeginInvoke("GetProfile", _args, callback, asyncState);
                return _result;
            }
            
            public PerfilManicurista EndGetProfile(System.IAsyncResult result) {
                object[] _args = new object[0];
                PerfilManicurista _result = ((PerfilManicurista)(base.EndInvoke("GetProfile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetComision(string manicuristaId, int year, int week, string sessionManicuristaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = manicuristaId;
                _args[1] = year;
                _args[2] = week;
                _args[3] = sessionManicuristaId;
                System.IAsyncResult _result = base.BeginInvoke("GetComision", _args, callback, asyncState);
                return _result;
            }
            
            public Comision EndGetComision(System.IAsyncResult result) {
                object[] _args = new object[0];
                Comision _result = ((Comision)(base.EndInvoke("GetComision", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IManicuristaService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IManicuristaService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IManicuristaService)) {
                return new System.ServiceModel.EndpointAddress("https://salon-services.example:8006/GarbeVex/Services/ManicuristaService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ManicuristaServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IManicuristaService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ManicuristaServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IManicuristaService);
        }
    }
}
#pragma warning restore 1591
