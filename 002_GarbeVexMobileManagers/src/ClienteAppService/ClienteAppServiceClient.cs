namespace GarbeVex.Mobile.Managers.ClienteAppService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ClienteAppServiceClient : System.ServiceModel.ClientBase<IClienteAppService>, IClienteAppService {
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginRegistryDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndRegistryDelegate;
        
        private System.Threading.SendOrPostCallback onRegistryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginPassRecoveryDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndPassRecoveryDelegate;
        
        private System.Threading.SendOrPostCallback onPassRecoveryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginPassChangeDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndPassChangeDelegate;
        
        private System.Threading.SendOrPostCallback onPassChangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginLoginDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndLoginDelegate;
        
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginLogoutDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndLogoutDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginGetProfileDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndGetProfileDelegate;
        
        private System.Threading.SendOrPostCallback onGetProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginGetPurchaseDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndGetPurchaseDelegate;
        
        private System.Threading.SendOrPostCallback onGetPurchaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginUploadPhotoDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndUploadPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onUploadPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginGetEvidencesDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndGetEvidencesDelegate;
        
        private System.Threading.SendOrPostCallback onGetEvidencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginGetFeedbacksDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndGetFeedbacksDelegate;
        
        private System.Threading.SendOrPostCallback onGetFeedbacksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginAddEvidenceDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndAddEvidenceDelegate;
        
        private System.Threading.SendOrPostCallback onAddEvidenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginDelEvidenceDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndDelEvidenceDelegate;
        
        private System.Threading.SendOrPostCallback onDelEvidenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginAddFeedbackDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndAddFeedbackDelegate;
        
        private System.Threading.SendOrPostCallback onAddFeedbackCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginDelFeedbackDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndDelFeedbackDelegate;
        
        private System.Threading.SendOrPostCallback onDelFeedbackCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IClienteAppService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IClienteAppService,
        }
        
        public ClienteAppServiceClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        }
        
        public ClienteAppServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        }
        
        public ClienteAppServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public ClienteAppServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public ClienteAppServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RegistryCompletedEventArgs> RegistryCompleted;
        
        public event System.EventHandler<PassRecoveryCompletedEventArgs> PassRecoveryCompleted;
        
        public event System.EventHandler<PassChangeCompletedEventArgs> PassChangeCompleted;
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<LogoutCompletedEventArgs> LogoutCompleted;
        
        public event System.EventHandler<GetProfileCompletedEventArgs> GetProfileCompleted;
        
        public event System.EventHandler<GetPurchaseCompletedEventArgs> GetPurchaseCompleted;
        
        public event System.EventHandler<UploadPhotoCompletedEventArgs> UploadPhotoCompleted;
        
        public event System.EventHandler<GetEvidencesCompletedEventArgs> GetEvidencesCompleted;
        
        public event System.EventHandler<GetFeedbacksCompletedEventArgs> GetFeedbacksCompleted;
        
        public event System.EventHandler<AddEvidenceCompletedEventArgs> AddEvidenceCompleted;
        
        public event System.EventHandler<DelEvidenceCompletedEventArgs> DelEvidenceCompleted;
        
        public event System.EventHandler<AddFeedbackCompletedEventArgs> AddFeedbackCompleted;
        
        public event System.EventHandler<DelFeedbackCompletedEventArgs> DelFeedbackCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginRegistry(string firstname, string lastname, string email, int customerType, string password, System.DateTime birthdate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistry(firstname, lastname, email, customerType, password, birthdate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndRegistry(System.IAsyncResult result) {
            return base.Channel.EndRegistry(result);
        }
        
        private System.IAsyncResult OnBeginRegistry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string firstname = ((string)(inValues[0]));
            string lastname = ((string)(inValues[1]));
            string email = ((string)(inValues[2]));
            int customerType = ((int)(inValues[3]));
            string password = ((string)(inValues[4]));
            System.DateTime birthdate = ((System.DateTime)(inValues[5]));
            return ((IClienteAppService)(this)).BeginRegistry(firstname, lastname, email, customerType, password, birthdate, callback, asyncState);
        }
        
        private object[] OnEndRegistry(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndRegistry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegistryCompleted(object state) {
            if ((this.RegistryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegistryCompleted(this, new RegistryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegistryAsync(string firstname, string lastname, string email, int customerType, string password, System.DateTime birthdate) {
            this.RegistryAsync(firstname, lastname, email, customerType, password, birthdate, null);
        }
        
        public void RegistryAsync(string firstname, string lastname, string email, int customerType, string password, System.DateTime birthdate, object userState) {
            if ((this.onBeginRegistryDelegate == null)) {
                this.onBeginRegistryDelegate = new BeginOperationDelegate(this.OnBeginRegistry);
            }
            if ((this.onEndRegistryDelegate == null)) {
                this.onEndRegistryDelegate = new EndOperationDelegate(this.OnEndRegistry);
            }
            if ((this.onRegistryCompletedDelegate == null)) {
                this.onRegistryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistryCompleted);
            }
            base.InvokeAsync(this.onBeginRegistryDelegate, new object[] {
                        firstname,
                        lastname,
                        email,
                        customerType,
                        password,
                        birthdate}, this.onEndRegistryDelegate, this.onRegistryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginPassRecovery(string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPassRecovery(email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndPassRecovery(System.IAsyncResult result) {
            return base.Channel.EndPassRecovery(result);
        }
        
        private System.IAsyncResult OnBeginPassRecovery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string email = ((string)(inValues[0]));
            return ((IClienteAppService)(this)).BeginPassRecovery(email, callback, asyncState);
        }
        
        private object[] OnEndPassRecovery(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndPassRecovery(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPassRecoveryCompleted(object state) {
            if ((this.PassRecoveryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PassRecoveryCompleted(this, new PassRecoveryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PassRecoveryAsync(string email) {
            this.PassRecoveryAsync(email, null);
        }
        
        public void PassRecoveryAsync(string email, object userState) {
            if ((this.onBeginPassRecoveryDelegate == null)) {
                this.onBeginPassRecoveryDelegate = new BeginOperationDelegate(this.OnBeginPassRecovery);
            }
            if ((this.onEndPassRecoveryDelegate == null)) {
                this.onEndPassRecoveryDelegate = new EndOperationDelegate(this.OnEndPassRecovery);
            }
            if ((this.onPassRecoveryCompletedDelegate == null)) {
                this.onPassRecoveryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPassRecoveryCompleted);
            }
            base.InvokeAsync(this.onBeginPassRecoveryDelegate, new object[] {
                        email}, this.onEndPassRecoveryDelegate, this.onPassRecoveryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginPassChange(string email, string currentPassword, string password, string verficationRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPassChange(email, currentPassword, password, verficationRequest, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndPassChange(System.IAsyncResult result) {
            return base.Channel.EndPassChange(result);
        }
        
        private System.IAsyncResult OnBeginPassChange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string email = ((string)(inValues[0]));
            string currentPassword = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            string verficationRequest = ((string)(inValues[3]));
            return ((IClienteAppService)(this)).BeginPassChange(email, currentPassword, password, verficationRequest, callback, asyncState);
        }
        
        private object[] OnEndPassChange(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndPassChange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPassChangeCompleted(object state) {
            if ((this.PassChangeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PassChangeCompleted(this, new PassChangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PassChangeAsync(string email, string currentPassword, string password, string verficationRequest) {
            this.PassChangeAsync(email, currentPassword, password, verficationRequest, null);
        }
        
        public void PassChangeAsync(string email, string currentPassword, string password, string verficationRequest, object userState) {
            if ((this.onBeginPassChangeDelegate == null)) {
                this.onBeginPassChangeDelegate = new BeginOperationDelegate(this.OnBeginPassChange);
            }
            if ((this.onEndPassChangeDelegate == null)) {
                this.onEndPassChangeDelegate = new EndOperationDelegate(this.OnEndPassChange);
            }
            if ((this.onPassChangeCompletedDelegate == null)) {
                this.onPassChangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPassChangeCompleted);
            }
            base.InvokeAsync(this.onBeginPassChangeDelegate, new object[] {
                        email,
                        currentPassword,
                        password,
                        verficationRequest}, this.onEndPassChangeDelegate, this.onPassChangeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SecurityTokenCustomer IClienteAppService.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginLogin(username, password, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            SecurityTokenCustomer retVal = ((IClienteAppService)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string username, string password) {
            this.LoginAsync(username, password, null);
        }
        
        public void LoginAsync(string username, string password, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        username,
                        password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginLogout(string accessToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogout(accessToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndLogout(System.IAsyncResult result) {
            return base.Channel.EndLogout(result);
        }
        
        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            return ((IClienteAppService)(this)).BeginLogout(accessToken, callback, asyncState);
        }
        
        private object[] OnEndLogout(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndLogout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogoutCompleted(object state) {
            if ((this.LogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogoutAsync(string accessToken) {
            this.LogoutAsync(accessToken, null);
        }
        
        public void LogoutAsync(string accessToken, object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDelegate, new object[] {
                        accessToken}, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginGetProfile(string accessToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfile(accessToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CustomerProfile IClienteAppService.EndGetProfile(System.IAsyncResult result) {
            return base.Channel.EndGetProfile(result);
        }
        
        private System.IAsyncResult OnBeginGetProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            return ((IClienteAppService)(this)).BeginGetProfile(accessToken, callback, asyncState);
        }
        
        private object[] OnEndGetProfile(System.IAsyncResult result) {
            CustomerProfile retVal = ((IClienteAppService)(this)).EndGetProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProfileCompleted(object state) {
            if ((this.GetProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProfileCompleted(this, new GetProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetProfileAsync(string accessToken) {
            this.GetProfileAsync(accessToken, null);
        }

        public void GetProfileAsync(string accessToken, object userState) {
            if ((this.onBeginGetProfileDelegate == null)) {
                this.onBeginGetProfileDelegate = new BeginOperationDelegate(this.OnBeginGetProfile);
            }
            if ((this.onEndGetProfileDelegate == null)) {
                this.onEndGetProfileDelegate = new EndOperationDelegate(this.OnEndGetProfile);
            }
            if ((this.onGetProfileCompletedDelegate == null)) {
                this.onGetProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfileCompleted);
            }
            base.InvokeAsync(this.onBeginGetProfileDelegate, new object[] {
                        accessToken}, this.onEndGetProfileDelegate, this.onGetProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginGetPurchase(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPurchase(accessToken, purchaseOid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CustomerPurchase IClienteAppService.EndGetPurchase(System.IAsyncResult result) {
            return base.Channel.EndGetPurchase(result);
        }
        
        private System.IAsyncResult OnBeginGetPurchase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string purchaseOid = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginGetPurchase(accessToken, purchaseOid, callback, asyncState);
        }
        
        private object[] OnEndGetPurchase(System.IAsyncResult result) {
            CustomerPurchase retVal = ((IClienteAppService)(this)).EndGetPurchase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPurchaseCompleted(object state) {
            if ((this.GetPurchaseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPurchaseCompleted(this, new GetPurchaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPurchaseAsync(string accessToken, string purchaseOid) {
            this.GetPurchaseAsync(accessToken, purchaseOid, null);
        }
        
        public void GetPurchaseAsync(string accessToken, string purchaseOid, object userState) {
            if ((this.onBeginGetPurchaseDelegate == null)) {
                this.onBeginGetPurchaseDelegate = new BeginOperationDelegate(this.OnBeginGetPurchase);
            }
            if ((this.onEndGetPurchaseDelegate == null)) {
                this.onEndGetPurchaseDelegate = new EndOperationDelegate(this.OnEndGetPurchase);
            }
            if ((this.onGetPurchaseCompletedDelegate == null)) {
                this.onGetPurchaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPurchaseCompleted);
            }
            base.InvokeAsync(this.onBeginGetPurchaseDelegate, new object[] {
                        accessToken,
                        purchaseOid}, this.onEndGetPurchaseDelegate, this.onGetPurchaseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginUploadPhoto(string accessToken, byte[] photoBytes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadPhoto(accessToken, photoBytes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndUploadPhoto(System.IAsyncResult result) {
            return base.Channel.EndUploadPhoto(result);
        }
        
        private System.IAsyncResult OnBeginUploadPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            byte[] photoBytes = ((byte[])(inValues[1]));
            return ((IClienteAppService)(this)).BeginUploadPhoto(accessToken, photoBytes, callback, asyncState);
        }
        
        private object[] OnEndUploadPhoto(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndUploadPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadPhotoCompleted(object state) {
            if ((this.UploadPhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadPhotoCompleted(this, new UploadPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadPhotoAsync(string accessToken, byte[] photoBytes) {
            this.UploadPhotoAsync(accessToken, photoBytes, null);
        }
        
        public void UploadPhotoAsync(string accessToken, byte[] photoBytes, object userState) {
            if ((this.onBeginUploadPhotoDelegate == null)) {
                this.onBeginUploadPhotoDelegate = new BeginOperationDelegate(this.OnBeginUploadPhoto);
            }
            if ((this.onEndUploadPhotoDelegate == null)) {
                this.onEndUploadPhotoDelegate = new EndOperationDelegate(this.OnEndUploadPhoto);
            }
            if ((this.onUploadPhotoCompletedDelegate == null)) {
                this.onUploadPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginUploadPhotoDelegate, new object[] {
                        accessToken,
                        photoBytes}, this.onEndUploadPhotoDelegate, this.onUploadPhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginGetEvidences(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEvidences(accessToken, purchaseOid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Evidence> IClienteAppService.EndGetEvidences(System.IAsyncResult result) {
            return base.Channel.EndGetEvidences(result);
        }
        
        private System.IAsyncResult OnBeginGetEvidences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string purchaseOid = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginGetEvidences(accessToken, purchaseOid, callback, asyncState);
        }
        
        private object[] OnEndGetEvidences(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Evidence> retVal = ((IClienteAppService)(this)).EndGetEvidences(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEvidencesCompleted(object state) {
            if ((this.GetEvidencesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEvidencesCompleted(this, new GetEvidencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEvidencesAsync(string accessToken, string purchaseOid) {
            this.GetEvidencesAsync(accessToken, purchaseOid, null);
        }
        
        public void GetEvidencesAsync(string accessToken, string purchaseOid, object userState) {
            if ((this.onBeginGetEvidencesDelegate == null)) {
                this.onBeginGetEvidencesDelegate = new BeginOperationDelegate(this.OnBeginGetEvidences);
            }
            if ((this.onEndGetEvidencesDelegate == null)) {
                this.onEndGetEvidencesDelegate = new EndOperationDelegate(this.OnEndGetEvidences);
            }
            if ((this.onGetEvidencesCompletedDelegate == null)) {
                this.onGetEvidencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEvidencesCompleted);
            }
            base.InvokeAsync(this.onBeginGetEvidencesDelegate, new object[] {
                        accessToken,
                        purchaseOid}, this.onEndGetEvidencesDelegate, this.onGetEvidencesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginGetFeedbacks(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFeedbacks(accessToken, purchaseOid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Feedback> IClienteAppService.EndGetFeedbacks(System.IAsyncResult result) {
            return base.Channel.EndGetFeedbacks(result);
        }
        
        private System.IAsyncResult OnBeginGetFeedbacks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string purchaseOid = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginGetFeedbacks(accessToken, purchaseOid, callback, asyncState);
        }
        
        private object[] OnEndGetFeedbacks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Feedback> retVal = ((IClienteAppService)(this)).EndGetFeedbacks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFeedbacksCompleted(object state) {
            if ((this.GetFeedbacksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFeedbacksCompleted(this, new GetFeedbacksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFeedbacksAsync(string accessToken, string purchaseOid) {
            this.GetFeedbacksAsync(accessToken, purchaseOid, null);
        }
        
        public void GetFeedbacksAsync(string accessToken, string purchaseOid, object userState) {
            if ((this.onBeginGetFeedbacksDelegate == null)) {
                this.onBeginGetFeedbacksDelegate = new BeginOperationDelegate(this.OnBeginGetFeedbacks);
            }
            if ((this.onEndGetFeedbacksDelegate == null)) {
                this.onEndGetFeedbacksDelegate = new EndOperationDelegate(this.OnEndGetFeedbacks);
            }
            if ((this.onGetFeedbacksCompletedDelegate == null)) {
                this.onGetFeedbacksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFeedbacksCompleted);
            }
            base.InvokeAsync(this.onBeginGetFeedbacksDelegate, new object[] {
                        accessToken,
                        purchaseOid}, this.onEndGetFeedbacksDelegate, this.onGetFeedbacksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginAddEvidence(string accessToken, string purchaseOid, byte[] photoBytes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddEvidence(accessToken, purchaseOid, photoBytes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndAddEvidence(System.IAsyncResult result) {
            return base.Channel.EndAddEvidence(result);
        }
        
        private System.IAsyncResult OnBeginAddEvidence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string purchaseOid = ((string)(inValues[1]));
            byte[] photoBytes = ((byte[])(inValues[2]));
            return ((IClienteAppService)(this)).BeginAddEvidence(accessToken, purchaseOid, photoBytes, callback, asyncState);
        }
        
        private object[] OnEndAddEvidence(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndAddEvidence(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddEvidenceCompleted(object state) {
            if ((this.AddEvidenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddEvidenceCompleted(this, new AddEvidenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddEvidenceAsync(string accessToken, string purchaseOid, byte[] photoBytes) {
            this.AddEvidenceAsync(accessToken, purchaseOid, photoBytes, null);
        }
        
        public void AddEvidenceAsync(string accessToken, string purchaseOid, byte[] photoBytes, object userState) {
            if ((this.onBeginAddEvidenceDelegate == null)) {
                this.onBeginAddEvidenceDelegate = new BeginOperationDelegate(this.OnBeginAddEvidence);
            }
            if ((this.onEndAddEvidenceDelegate == null)) {
                this.onEndAddEvidenceDelegate = new EndOperationDelegate(this.OnEndAddEvidence);
            }
            if ((this.onAddEvidenceCompletedDelegate == null)) {
                this.onAddEvidenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddEvidenceCompleted);
            }
            base.InvokeAsync(this.onBeginAddEvidenceDelegate, new object[] {
                        accessToken,
                        purchaseOid,
                        photoBytes}, this.onEndAddEvidenceDelegate, this.onAddEvidenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginDelEvidence(string accessToken, string evidenceOid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelEvidence(accessToken, evidenceOid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndDelEvidence(System.IAsyncResult result) {
            return base.Channel.EndDelEvidence(result);
        }
        
        private System.IAsyncResult OnBeginDelEvidence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string evidenceOid = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginDelEvidence(accessToken, evidenceOid, callback, asyncState);
        }
        
        private object[] OnEndDelEvidence(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndDelEvidence(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDelEvidenceCompleted(object state) {
            if ((this.DelEvidenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DelEvidenceCompleted(this, new DelEvidenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DelEvidenceAsync(string accessToken, string evidenceOid) {
            this.DelEvidenceAsync(accessToken, evidenceOid, null);
        }
        
        public void DelEvidenceAsync(string accessToken, string evidenceOid, object userState) {
            if ((this.onBeginDelEvidenceDelegate == null)) {
                this.onBeginDelEvidenceDelegate = new BeginOperationDelegate(this.OnBeginDelEvidence);
            }
            if ((this.onEndDelEvidenceDelegate == null)) {
                this.onEndDelEvidenceDelegate = new EndOperationDelegate(this.OnEndDelEvidence);
            }
            if ((this.onDelEvidenceCompletedDelegate == null)) {
                this.onDelEvidenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDelEvidenceCompleted);
            }
            base.InvokeAsync(this.onBeginDelEvidenceDelegate, new object[] {
                        accessToken,
                        evidenceOid}, this.onEndDelEvidenceDelegate, this.onDelEvidenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginAddFeedback(string accessToken, string purchaseOid, string comments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFeedback(accessToken, purchaseOid, comments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndAddFeedback(System.IAsyncResult result) {
            return base.Channel.EndAddFeedback(result);
        }
        
        private System.IAsyncResult OnBeginAddFeedback(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string purchaseOid = ((string)(inValues[1]));
            string comments = ((string)(inValues[2]));
            return ((IClienteAppService)(this)).BeginAddFeedback(accessToken, purchaseOid, comments, callback, asyncState);
        }
        
        private object[] OnEndAddFeedback(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndAddFeedback(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddFeedbackCompleted(object state) {
            if ((this.AddFeedbackCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddFeedbackCompleted(this, new AddFeedbackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddFeedbackAsync(string accessToken, string purchaseOid, string comments) {
            this.AddFeedbackAsync(accessToken, purchaseOid, comments, null);
        }
        
        public void AddFeedbackAsync(string accessToken, string purchaseOid, string comments, object userState) {
            if ((this.onBeginAddFeedbackDelegate == null)) {
                this.onBeginAddFeedbackDelegate = new BeginOperationDelegate(this.OnBeginAddFeedback);
            }
            if ((this.onEndAddFeedbackDelegate == null)) {
                this.onEndAddFeedbackDelegate = new EndOperationDelegate(this.OnEndAddFeedback);
            }
            if ((this.onAddFeedbackCompletedDelegate == null)) {
                this.onAddFeedbackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddFeedbackCompleted);
            }
            base.InvokeAsync(this.onBeginAddFeedbackDelegate, new object[] {
                        accessToken,
                        purchaseOid,
                        comments}, this.onEndAddFeedbackDelegate, this.onAddFeedbackCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClienteAppService.BeginDelFeedback(string accessToken, string feedbackOid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelFeedback(accessToken, feedbackOid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IClienteAppService.EndDelFeedback(System.IAsyncResult result) {
            return base.Channel.EndDelFeedback(result);
        }
        
        private System.IAsyncResult OnBeginDelFeedback(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accessToken = ((string)(inValues[0]));
            string feedbackOid = ((string)(inValues[1]));
            return ((IClienteAppService)(this)).BeginDelFeedback(accessToken, feedbackOid, callback, asyncState);
        }
        
        private object[] OnEndDelFeedback(System.IAsyncResult result) {
            bool retVal = ((IClienteAppService)(this)).EndDelFeedback(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDelFeedbackCompleted(object state) {
            if ((this.DelFeedbackCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DelFeedbackCompleted(this, new DelFeedbackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DelFeedbackAsync(string accessToken, string feedbackOid) {
            this.DelFeedbackAsync(accessToken, feedbackOid, null);
        }
        
        public void DelFeedbackAsync(string accessToken, string feedbackOid, object userState) {
            if ((this.onBeginDelFeedbackDelegate == null)) {
                this.onBeginDelFeedbackDelegate = new BeginOperationDelegate(this.OnBeginDelFeedback);
            }
            if ((this.onEndDelFeedbackDelegate == null)) {
                this.onEndDelFeedbackDelegate = new EndOperationDelegate(this.OnEndDelFeedback);
            }
            if ((this.onDelFeedbackCompletedDelegate == null)) {
                this.onDelFeedbackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDelFeedbackCompleted);
            }
            base.InvokeAsync(this.onBeginDelFeedbackDelegate, new object[] {
                        accessToken,
                        feedbackOid}, this.onEndDelFeedbackDelegate, this.onDelFeedbackCompletedDelegate, userState);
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
        
        protected override IClienteAppService CreateChannel() {
            return new ClienteAppServiceClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IClienteAppService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IClienteAppService)) {
                return new System.ServiceModel.EndpointAddress("https://clientportal.example:8006/GarbeVex/Services/ClienteAppService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IClienteAppService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IClienteAppService);
        }
        
        private class ClienteAppServiceClientChannel : ChannelBase<IClienteAppService>, IClienteAppService {
            public ClienteAppServiceClientChannel (System.ServiceModel.ClientBase<IClienteAppService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginRegistry(string firstname, string lastname, string email, int customerType, string password, System.DateTime birthdate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = firstname;
                _args[1] = lastname;
                _args[2] = email;
                _args[3] = customerType;
                _args[4] = password;
                _args[5] = birthdate;
                System.IAsyncResult _result = base.BeginInvoke("Registry", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRegistry(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Registry", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginPassRecovery(string email, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = email;
                System.IAsyncResult _result = base.BeginInvoke("PassRecovery", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPassRecovery(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PassRecovery", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPassChange(string email, string currentPassword, string password, string verficationRequest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = email;
                _args[1] = currentPassword;
                _args[2] = password;
                _args[3] = verficationRequest;
                System.IAsyncResult _result = base.BeginInvoke("PassChange", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPassChange(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PassChange", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                return _result;
            }
            
            public SecurityTokenCustomer EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                SecurityTokenCustomer _result = ((SecurityTokenCustomer)(base.EndInvoke("Login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogout(string accessToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accessToken;
                System.IAsyncResult _result = base.BeginInvoke("Logout", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Logout", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetProfile(string accessToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accessToken;
                System.IAsyncResult _result = base.BeginInvoke("GetProfile", _args, callback, asyncState);
                return _result;
            }
            
            public CustomerProfile EndGetProfile(System.IAsyncResult result) {
                object[] _args = new object[0];
                CustomerProfile _result = ((CustomerProfile)(base.EndInvoke("GetProfile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPurchase(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = purchaseOid;
                System.IAsyncResult _result = base.BeginInvoke("GetPurchase", _args, callback, asyncState);
                return _result;
            }
            
            public CustomerPurchase EndGetPurchase(System.IAsyncResult result) {
                object[] _args = new object[0];
                CustomerPurchase _result = ((CustomerPurchase)(base.EndInvoke("GetPurchase", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginUploadPhoto(string accessToken, byte[] photoBytes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = photoBytes;
                System.IAsyncResult _result = base.BeginInvoke("UploadPhoto", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUploadPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UploadPhoto", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEvidences(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = purchaseOid;
                System.IAsyncResult _result = base.BeginInvoke("GetEvidences", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Evidence> EndGetEvidences(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Evidence> _result = ((System.Collections.ObjectModel.ObservableCollection<Evidence>)(base.EndInvoke("GetEvidences", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFeedbacks(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = purchaseOid;
                System.IAsyncResult _result = base.BeginInvoke("GetFeedbacks", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Feedback> EndGetFeedbacks(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Feedback> _result = ((System.Collections.ObjectModel.ObservableCollection<Feedback>)(base.EndInvoke("GetFeedbacks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddEvidence(string accessToken, string purchaseOid, byte[] photoBytes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = accessToken;
                _args[1] = purchaseOid;
                _args[2] = photoBytes;
                System.IAsyncResult _result = base.BeginInvoke("AddEvidence", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAddEvidence(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AddEvidence", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelEvidence(string accessToken, string evidenceOid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = evidenceOid;
                System.IAsyncResult _result = base.BeginInvoke("DelEvidence", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDelEvidence(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DelEvidence", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddFeedback(string accessToken, string purchaseOid, string comments, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = accessToken;
                _args[1] = purchaseOid;
                _args[2] = comments;
                System.IAsyncResult _result = base.BeginInvoke("AddFeedback", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAddFeedback(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AddFeedback", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelFeedback(string accessToken, string feedbackOid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accessToken;
                _args[1] = feedbackOid;
                System.IAsyncResult _result = base.BeginInvoke("DelFeedback", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDelFeedback(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DelFeedback", _args, result)));
                return _result;
            }
        }
    }
}
