namespace GarbeVex.Mobile.Managers.ClienteAppService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClienteAppService.IClienteAppService")]
    public interface IClienteAppService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/Registry", ReplyAction="http://tempuri.org/IClienteAppService/RegistryResponse")]
        System.IAsyncResult BeginRegistry(string firstname, string lastname, string email, int customerType, string password, System.DateTime birthdate, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/PassRecovery", ReplyAction="http://tempuri.org/IClienteAppService/PassRecoveryResponse")]
        System.IAsyncResult BeginPassRecovery(string email, System.AsyncCallback callback, object asyncState);
        
        bool EndPassRecovery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/PassChange", ReplyAction="http://tempuri.org/IClienteAppService/PassChangeResponse")]
        System.IAsyncResult BeginPassChange(string email, string currentPassword, string password, string verficationRequest, System.AsyncCallback callback, object asyncState);
        
        bool EndPassChange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/Login", ReplyAction="http://tempuri.org/IClienteAppService/LoginResponse")]
        System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ClienteAppService.SecurityTokenCustomer EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/Logout", ReplyAction="http://tempuri.org/IClienteAppService/LogoutResponse")]
        System.IAsyncResult BeginLogout(string accessToken, System.AsyncCallback callback, object asyncState);
        
        bool EndLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/GetProfile", ReplyAction="http://tempuri.org/IClienteAppService/GetProfileResponse")]
        System.IAsyncResult BeginGetProfile(string accessToken, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ClienteAppService.CustomerProfile EndGetProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/GetPurchase", ReplyAction="http://tempuri.org/IClienteAppService/GetPurchaseResponse")]
        System.IAsyncResult BeginGetPurchase(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ClienteAppService.CustomerPurchase EndGetPurchase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/UploadPhoto", ReplyAction="http://tempuri.org/IClienteAppService/UploadPhotoResponse")]
        System.IAsyncResult BeginUploadPhoto(string accessToken, byte[] photoBytes, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/GetEvidences", ReplyAction="http://tempuri.org/IClienteAppService/GetEvidencesResponse")]
        System.IAsyncResult BeginGetEvidences(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteAppService.Evidence> EndGetEvidences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/GetFeedbacks", ReplyAction="http://tempuri.org/IClienteAppService/GetFeedbacksResponse")]
        System.IAsyncResult BeginGetFeedbacks(string accessToken, string purchaseOid, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteAppService.Feedback> EndGetFeedbacks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/AddEvidence", ReplyAction="http://tempuri.org/IClienteAppService/AddEvidenceResponse")]
        System.IAsyncResult BeginAddEvidence(string accessToken, string purchaseOid, byte[] photoBytes, System.AsyncCallback callback, object asyncState);
        
        bool EndAddEvidence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/DelEvidence", ReplyAction="http://tempuri.org/IClienteAppService/DelEvidenceResponse")]
        System.IAsyncResult BeginDelEvidence(string accessToken, string evidenceOid, System.AsyncCallback callback, object asyncState);
        
        bool EndDelEvidence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/AddFeedback", ReplyAction="http://tempuri.org/IClienteAppService/AddFeedbackResponse")]
        System.IAsyncResult BeginAddFeedback(string accessToken, string purchaseOid, string comments, System.AsyncCallback callback, object asyncState);
        
        bool EndAddFeedback(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteAppService/DelFeedback", ReplyAction="http://tempuri.org/IClienteAppService/DelFeedbackResponse")]
        System.IAsyncResult BeginDelFeedback(string accessToken, string feedbackOid, System.AsyncCallback callback, object asyncState);
        
        bool EndDelFeedback(System.IAsyncResult result);
    }
}
