#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.SecurityManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SecurityServiceClient : System.ServiceModel.ClientBase<ISecurityService>, ISecurityService {
        
        public SecurityServiceClient() : 
                base(SecurityServiceClient.GetDefaultBinding(), SecurityServiceClient.GetDefaultEndpointAddress()) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecurityService.BeginLogin(string username, string password, string almacen, bool force, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(username, password, almacen, force, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SecurityToken ISecurityService.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecurityService.BeginCierraTurno(string sessionManicurista, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCierraTurno(sessionManicurista, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecurityService.EndCierraTurno(System.IAsyncResult result) {
            return base.Channel.EndCierraTurno(result);
        }
        
        protected override ISecurityService CreateChannel() {
            return new SecurityServiceClientChannel(this);
        }
        
        private class SecurityServiceClientChannel : ChannelBase<ISecurityService>, ISecurityService {
            
            public SecurityServiceClientChannel(System.ServiceModel.ClientBase<ISecurityService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLogin(string username, string password, string almacen, bool force, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = almacen;
                _args[3] = force;
                System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                return _result;
            }
            
            public SecurityToken EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                SecurityToken _result = ((SecurityToken)(base.EndInvoke("Login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCierraTurno(string sessionManicurista, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionManicurista;
                System.IAsyncResult _result = base.BeginInvoke("CierraTurno", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCierraTurno(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CierraTurno", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ISecurityService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISecurityService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISecurityService)) {
                return new System.ServiceModel.EndpointAddress("https://services.example:8006/GarbeVex/Services/SecurityService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SecurityServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_ISecurityService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SecurityServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_ISecurityService);
        }
    }
}
#pragma warning restore 1591
