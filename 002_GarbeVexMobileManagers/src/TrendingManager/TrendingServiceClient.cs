#pragma warning disable 1591

namespace GarbeVex.Mobile.Managers.TrendingManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TrendingServiceClient : System.ServiceModel.ClientBase<ITrendingService>, ITrendingService {
        
        public TrendingServiceClient() : 
                base(TrendingServiceClient.GetDefaultBinding(), TrendingServiceClient.GetDefaultEndpointAddress()) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrendingService.BeginGetTrendings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrendings(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<TrendingItemDto> ITrendingService.EndGetTrendings(System.IAsyncResult result) {
            return base.Channel.EndGetTrendings(result);
        }
        
        protected override ITrendingService CreateChannel() {
            return new TrendingServiceClientChannel(this);
        }
        
        private class TrendingServiceClientChannel : ChannelBase<ITrendingService>, ITrendingService {
            
            public TrendingServiceClientChannel(System.ServiceModel.ClientBase<ITrendingService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetTrendings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTrendings", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<TrendingItemDto> EndGetTrendings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<TrendingItemDto> _result = ((System.Collections.ObjectModel.ObservableCollection<TrendingItemDto>)(base.EndInvoke("GetTrendings", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ITrendingService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITrendingService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITrendingService)) {
                return new System.ServiceModel.EndpointAddress("https://services.example:8006/GarbeVex/Services/TrendingService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return TrendingServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_ITrendingService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return TrendingServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_ITrendingService);
        }
    }
}
#pragma warning restore 1591
