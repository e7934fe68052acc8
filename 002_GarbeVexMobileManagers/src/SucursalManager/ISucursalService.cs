namespace GarbeVex.Mobile.Managers.SucursalManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SucursalManager.ISucursalService")]
    public interface ISucursalService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISucursalService/GetSucursalTimes", ReplyAction="http://tempuri.org/ISucursalService/GetSucursalTimesResponse")]
        System.IAsyncResult BeginGetSucursalTimes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.SucursalManager.SucursalTime> EndGetSucursalTimes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISucursalService/GetSucursal", ReplyAction="http://tempuri.org/ISucursalService/GetSucursalResponse")]
        System.IAsyncResult BeginGetSucursal(string sucursalId, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.SucursalManager.Sucursal EndGetSucursal(System.IAsyncResult result);
    }
}
