namespace GarbeVex.Mobile.Managers.ManicuristaManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ManicuristaManager.IManicuristaService")]
    public interface IManicuristaService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManicuristaService/GetProfile", ReplyAction="http://tempuri.org/IManicuristaService/GetProfileResponse")]
        System.IAsyncResult BeginGetProfile(string manicuristaId, string sessionManicuristaId, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ManicuristaManager.PerfilManicurista EndGetProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IManicuristaService/GetComision", ReplyAction="http://tempuri.org/IManicuristaService/GetComisionResponse")]
        System.IAsyncResult BeginGetComision(string manicuristaId, int year, int week, string sessionManicuristaId, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ManicuristaManager.Comision EndGetComision(System.IAsyncResult result);
    }
}
