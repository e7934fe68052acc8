#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.EncuestaManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EncuestaServiceClient : System.ServiceModel.ClientBase<IEncuestaService>, IEncuestaService {
        
        public EncuestaServiceClient() : 
                base(EncuestaServiceClient.GetDefaultBinding(), EncuestaServiceClient.GetDefaultEndpointAddress()) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEncuestaService.BeginGetEncuesta(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEncuesta(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EncuestaDto IEncuestaService.EndGetEncuesta(System.IAsyncResult result) {
            return base.Channel.EndGetEncuesta(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEncuestaService.BeginRegistraRepuestas(System.Collections.ObjectModel.ObservableCollection<EncuestaAnswerDto> respuestas, string comentarios, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistraRepuestas(respuestas, comentarios, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IEncuestaService.EndRegistraRepuestas(System.IAsyncResult result) {
            return base.Channel.EndRegistraRepuestas(result);
        }
        
        protected override IEncuestaService CreateChannel() {
            return new EncuestaServiceClientChannel(this);
        }
        
        private class EncuestaServiceClientChannel : ChannelBase<IEncuestaService>, IEncuestaService {
            
            public EncuestaServiceClientChannel(System.ServiceModel.ClientBase<IEncuestaService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetEncuesta(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetEncuesta", _args, callback, asyncState);
                return _result;
            }
            
            public EncuestaDto EndGetEncuesta(System.IAsyncResult result) {
                object[] _args = new object[0];
                EncuestaDto _result = ((EncuestaDto)(base.EndInvoke("GetEncuesta", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegistraRepuestas(System.Collections.ObjectModel.ObservableCollection<EncuestaAnswerDto> respuestas, string comentarios, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = respuestas;
                _args[1] = comentarios;
                System.IAsyncResult _result = base.BeginInvoke("RegistraRepuestas", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRegistraRepuestas(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegistraRepuestas", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IEncuestaService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IEncuestaService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IEncuestaService)) {
                return new System.ServiceModel.EndpointAddress("https://services.example:8006/GarbeVex/Services/EncuestaService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return EncuestaServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IEncuestaService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return EncuestaServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IEncuestaService);
        }
    }
}
#pragma warning restore 1591
