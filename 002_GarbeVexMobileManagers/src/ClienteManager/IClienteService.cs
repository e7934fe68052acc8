namespace GarbeVex.Mobile.Managers.ClienteManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClienteManager.IClienteService")]
    public interface IClienteService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteService/AllClientes", ReplyAction="http://tempuri.org/IClienteService/AllClientesResponse")]
        System.IAsyncResult BeginAllClientes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> EndAllClientes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteService/Registrar", ReplyAction="http://tempuri.org/IClienteService/RegistrarResponse")]
        System.IAsyncResult BeginRegistrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ClienteManager.Cliente EndRegistrar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteService/UploadPhoto", ReplyAction="http://tempuri.org/IClienteService/UploadPhotoResponse")]
        System.IAsyncResult BeginUploadPhoto(string cliente, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClienteService/GetClientes", ReplyAction="http://tempuri.org/IClienteService/GetClientesResponse")]
        System.IAsyncResult BeginGetClientes(string filter, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ClienteManager.Cliente> EndGetClientes(System.IAsyncResult result);
    }
}
