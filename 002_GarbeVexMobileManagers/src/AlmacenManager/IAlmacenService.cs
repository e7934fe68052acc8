namespace GarbeVex.Mobile.Managers.AlmacenManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AlmacenManager.IAlmacenService")]
    public interface IAlmacenService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAlmacenService/GetWarehouses", ReplyAction="http://tempuri.org/IAlmacenService/GetWarehousesResponse")]
        System.IAsyncResult BeginGetWarehouses(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.AlmacenManager.Almacen> EndGetWarehouses(System.IAsyncResult result);
    }
}
