namespace GarbeVex.Mobile.Managers.ProductoManager {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProductoServiceClient : System.ServiceModel.ClientBase<IProductoService>, IProductoService {
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginUploadPhotoDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndUploadPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onUploadPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginGetFavoritosDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndGetFavoritosDelegate;
        
        private System.Threading.SendOrPostCallback onGetFavoritosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginGetProductoDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndGetProductoDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginInsertProductoDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndInsertProductoDelegate;
        
        private System.Threading.SendOrPostCallback onInsertProductoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginGetProductosDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndGetProductosDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ProductoServiceClient() : 
                base(ProductoServiceClient.GetDefaultBinding(), ProductoServiceClient.GetDefaultEndpointAddress()) {
        }
        
        public ProductoServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ProductoServiceClient.GetBindingForEndpoint(endpointConfiguration), ProductoServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public ProductoServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ProductoServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public ProductoServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ProductoServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public ProductoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<UploadPhotoCompletedEventArgs> UploadPhotoCompleted;
        
        public event System.EventHandler<GetFavoritosCompletedEventArgs> GetFavoritosCompleted;
        
        public event System.EventHandler<GetProductoCompletedEventArgs> GetProductoCompleted;
        
        public event System.EventHandler<InsertProductoCompletedEventArgs> InsertProductoCompleted;
        
        public event System.EventHandler<GetProductosCompletedEventArgs> GetProductosCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductoService.BeginUploadPhoto(string product, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadPhoto(product, photoBytes, fileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IProductoService.EndUploadPhoto(System.IAsyncResult result) {
            return base.Channel.EndUploadPhoto(result);
        }
        
        private System.IAsyncResult OnBeginUploadPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product = ((string)(inValues[0]));
            byte[] photoBytes = ((byte[])(inValues[1]));
            string fileName = ((string)(inValues[2]));
            return ((IProductoService)(this)).BeginUploadPhoto(product, photoBytes, fileName, callback, asyncState);
        }
        
        private object[] OnEndUploadPhoto(System.IAsyncResult result) {
            bool retVal = ((IProductoService)(this)).EndUploadPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadPhotoCompleted(object state) {
            if ((this.UploadPhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadPhotoCompleted(this, new UploadPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadPhotoAsync(string product, byte[] photoBytes, string fileName) {
            this.UploadPhotoAsync(product, photoBytes, fileName, null);
        }
        
        public void UploadPhotoAsync(string product, byte[] photoBytes, string fileName, object userState) {
            if ((this.onBeginUploadPhotoDelegate == null)) {
                this.onBeginUploadPhotoDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginUploadPhoto);
            }
            if ((this.onEndUploadPhotoDelegate == null)) {
                this.onEndUploadPhotoDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndUploadPhoto);
            }
            if ((this.onUploadPhotoCompletedDelegate == null)) {
                this.onUploadPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginUploadPhotoDelegate, new object[] {
                        product,
                        photoBytes,
                        fileName}, this.onEndUploadPhotoDelegate, this.onUploadPhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductoService.BeginGetFavoritos(ProductType productType, string customer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFavoritos(productType, customer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Producto> IProductoService.EndGetFavoritos(System.IAsyncResult result) {
            return base.Channel.EndGetFavoritos(result);
        }
        
        private System.IAsyncResult OnBeginGetFavoritos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProductType productType = ((ProductType)(inValues[0]));
            string customer = ((string)(inValues[1]));
            return ((IProductoService)(this)).BeginGetFavoritos(productType, customer, callback, asyncState);
        }
        
        private object[] OnEndGetFavoritos(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Producto> retVal = ((IProductoService)(this)).EndGetFavoritos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFavoritosCompleted(object state) {
            if ((this.GetFavoritosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFavoritosCompleted(this, new GetFavoritosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFavoritosAsync(ProductType productType, string customer) {
            this.GetFavoritosAsync(productType, customer, null);
        }
        
        public void GetFavoritosAsync(ProductType productType, string customer, object userState) {
            if ((this.onBeginGetFavoritosDelegate == null)) {
                this.onBeginGetFavoritosDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginGetFavoritos);
            }
            if ((this.onEndGetFavoritosDelegate == null)) {
                this.onEndGetFavoritosDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndGetFavoritos);
            }
            if ((this.onGetFavoritosCompletedDelegate == null)) {
                this.onGetFavoritosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFavoritosCompleted);
            }
            base.InvokeAsync(this.onBeginGetFavoritosDelegate, new object[] {
                        productType,
                        customer}, this.onEndGetFavoritosDelegate, this.onGetFavoritosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductoService.BeginGetProducto(string productoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProducto(productoId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Producto IProductoService.EndGetProducto(System.IAsyncResult result) {
            return base.Channel.EndGetProducto(result);
        }
        
        private System.IAsyncResult OnBeginGetProducto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productoId = ((string)(inValues[0]));
            return ((IProductoService)(this)).BeginGetProducto(productoId, callback, asyncState);
        }
        
        private object[] OnEndGetProducto(System.IAsyncResult result) {
            Producto retVal = ((IProductoService)(this)).EndGetProducto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductoCompleted(object state) {
            if ((this.GetProductoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProductoCompleted(this, new GetProductoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductoAsync(string productoId) {
            this.GetProductoAsync(productoId, null);
        }
        
        public void GetProductoAsync(string productoId, object userState) {
            if ((this.onBeginGetProductoDelegate == null)) {
                this.onBeginGetProductoDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginGetProducto);
            }
            if ((this.onEndGetProductoDelegate == null)) {
                this.onEndGetProductoDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndGetProducto);
            }
            if ((this.onGetProductoCompletedDelegate == null)) {
                this.onGetProductoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductoCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductoDelegate, new object[] {
                        productoId}, this.onEndGetProductoDelegate, this.onGetProductoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductoService.BeginInsertProducto(Producto pToSave, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertProducto(pToSave, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IProductoService.EndInsertProducto(System.IAsyncResult result) {
            return base.Channel.EndInsertProducto(result);
        }
        
        private System.IAsyncResult OnBeginInsertProducto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Producto pToSave = ((Producto)(inValues[0]));
            return ((IProductoService)(this)).BeginInsertProducto(pToSave, callback, asyncState);
        }
        
        private object[] OnEndInsertProducto(System.IAsyncResult result) {
            bool retVal = ((IProductoService)(this)).EndInsertProducto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertProductoCompleted(object state) {
            if ((this.InsertProductoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertProductoCompleted(this, new InsertProductoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertProductoAsync(Producto pToSave) {
            this.InsertProductoAsync(pToSave, null);
        }
        
        public void InsertProductoAsync(Producto pToSave, object userState) {
            if ((this.onBeginInsertProductoDelegate == null)) {
                this.onBeginInsertProductoDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginInsertProducto);
            }
            if ((this.onEndInsertProductoDelegate == null)) {
                this.onEndInsertProductoDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndInsertProducto);
            }
            if ((this.onInsertProductoCompletedDelegate == null)) {
                this.onInsertProductoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertProductoCompleted);
            }
            base.InvokeAsync(this.onBeginInsertProductoDelegate, new object[] {
                        pToSave}, this.onEndInsertProductoDelegate, this.onInsertProductoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductoService.BeginGetProductos(string almacen, string filtro, ProductType productoType, bool publicProducts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductos(almacen, filtro, productoType, publicProducts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Producto> IProductoService.EndGetProductos(System.IAsyncResult result) {
            return base.Channel.EndGetProductos(result);
        }
        
        private System.IAsyncResult OnBeginGetProductos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string almacen = ((string)(inValues[0]));
            string filtro = ((string)(inValues[1]));
            ProductType productoType = ((ProductType)(inValues[2]));
            bool publicProducts = ((bool)(inValues[3]));
            return ((IProductoService)(this)).BeginGetProductos(almacen, filtro, productoType, publicProducts, callback, asyncState);
        }
        
        private object[] OnEndGetProductos(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Producto> retVal = ((IProductoService)(this)).EndGetProductos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductosCompleted(object state) {
            if ((this.GetProductosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProductosCompleted(this, new GetProductosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductosAsync(string almacen, string filtro, ProductType productoType, bool publicProducts) {
            this.GetProductosAsync(almacen, filtro, productoType, publicProducts, null);
        }
        
        public void GetProductosAsync(string almacen, string filtro, ProductType productoType, bool publicProducts, object userState) {
            if ((this.onBeginGetProductosDelegate == null)) {
                this.onBeginGetProductosDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginGetProductos);
            }
            if ((this.onEndGetProductosDelegate == null)) {
                this.onEndGetProductosDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndGetProductos);
            }
            if ((this.onGetProductosCompletedDelegate == null)) {
                this.onGetProductosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductosCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductosDelegate, new object[] {
                        almacen,
                        filtro,
                        productoType,
                        publicProducts}, this.onEndGetProductosDelegate, this.onGetProductosCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IProductoService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IProductoService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IProductoService CreateChannel() {
            return new ProductoServiceClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProductoService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProductoService)) {
                return new System.ServiceModel.EndpointAddress("https://services.example:8006/GarbeVex/Services/ProductoService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ProductoServiceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IProductoService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ProductoServiceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IProductoService);
        }
        
        private class ProductoServiceClientChannel : ChannelBase<IProductoService>, IProductoService {
            
            public ProductoServiceClientChannel(System.ServiceModel.ClientBase<IProductoService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginUploadPhoto(string product, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = product;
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
            
            public System.IAsyncResult BeginGetFavoritos(ProductType productType, string customer, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = productType;
                _args[1] = customer;
                System.IAsyncResult _result = base.BeginInvoke("GetFavoritos", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Producto> EndGetFavoritos(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Producto> _result = ((System.Collections.ObjectModel.ObservableCollection<Producto>)(base.EndInvoke("GetFavoritos", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProducto(string productoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = productoId;
                System.IAsyncResult _result = base.BeginInvoke("GetProducto", _args, callback, asyncState);
                return _result;
            }
            
            public Producto EndGetProducto(System.IAsyncResult result) {
                object[] _args = new object[0];
                Producto _result = ((Producto)(base.EndInvoke("GetProducto", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertProducto(Producto pToSave, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pToSave;
                System.IAsyncResult _result = base.BeginInvoke("InsertProducto", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndInsertProducto(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("InsertProducto", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProductos(string almacen, string filtro, ProductType productoType, bool publicProducts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = almacen;
                _args[1] = filtro;
                _args[2] = productoType;
                _args[3] = publicProducts;
                System.IAsyncResult _result = base.BeginInvoke("GetProductos", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Producto> EndGetProductos(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Producto> _result = ((System.Collections.ObjectModel.ObservableCollection<Producto>)(base.EndInvoke("GetProductos", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IProductoService,
        }
    }
}
