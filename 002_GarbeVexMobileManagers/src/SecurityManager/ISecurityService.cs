namespace GarbeVex.Mobile.Managers.SecurityManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SecurityManager.ISecurityService")]
    public interface ISecurityService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISecurityService/Login", ReplyAction="http://tempuri.org/ISecurityService/LoginResponse")]
        System.IAsyncResult BeginLogin(string username, string password, string almacen, bool force, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.SecurityManager.SecurityToken EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISecurityService/CierraTurno", ReplyAction="http://tempuri.org/ISecurityService/CierraTurnoResponse")]
        System.IAsyncResult BeginCierraTurno(string sessionManicurista, System.AsyncCallback callback, object asyncState);
        
        bool EndCierraTurno(System.IAsyncResult result);
    }
}
