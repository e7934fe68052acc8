namespace GarbeVex.Mobile.Managers.TrabajoManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrabajoManager.ITrabajoService")]
    public interface ITrabajoService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/RegistrarInsumos", ReplyAction="http://tempuri.org/ITrabajoService/RegistrarInsumosResponse")]
        System.IAsyncResult BeginRegistrarInsumos(string trabajoId, System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.Producto> insumos, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistrarInsumos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetPendientes", ReplyAction="http://tempuri.org/ITrabajoService/GetPendientesResponse")]
        System.IAsyncResult BeginGetPendientes(string almacen, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.Trabajo> EndGetPendientes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetWaitingTime", ReplyAction="http://tempuri.org/ITrabajoService/GetWaitingTimeResponse")]
        System.IAsyncResult BeginGetWaitingTime(string almacen, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.TrabajoManager.WaitingTimeGeneralObject EndGetWaitingTime(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetTerminados", ReplyAction="http://tempuri.org/ITrabajoService/GetTerminadosResponse")]
        System.IAsyncResult BeginGetTerminados(string almacen, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.Trabajo> EndGetTerminados(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetTrabajoProceso", ReplyAction="http://tempuri.org/ITrabajoService/GetTrabajoProcesoResponse")]
        System.IAsyncResult BeginGetTrabajoProceso(string manicurista, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.TrabajoManager.Trabajo EndGetTrabajoProceso(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/StartTrabajo", ReplyAction="http://tempuri.org/ITrabajoService/StartTrabajoResponse")]
        System.IAsyncResult BeginStartTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndStartTrabajo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/CederTrabajo", ReplyAction="http://tempuri.org/ITrabajoService/CederTrabajoResponse")]
        System.IAsyncResult BeginCederTrabajo(string trabajoId, string manicuristaSource, string manicuristaTarget, System.AsyncCallback callback, object asyncState);
        
        bool EndCederTrabajo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetTrabajosManicurista", ReplyAction="http://tempuri.org/ITrabajoService/GetTrabajosManicuristaResponse")]
        System.IAsyncResult BeginGetTrabajosManicurista(string manicurista, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.Trabajo> EndGetTrabajosManicurista(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/TrabajoAddComponente", ReplyAction="http://tempuri.org/ITrabajoService/TrabajoAddComponenteResponse")]
        System.IAsyncResult BeginTrabajoAddComponente(string producto, double cantidad, string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndTrabajoAddComponente(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/TrabajoAddComponentes", ReplyAction="http://tempuri.org/ITrabajoService/TrabajoAddComponentesResponse")]
        System.IAsyncResult BeginTrabajoAddComponentes(System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.Producto> productos, string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndTrabajoAddComponentes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/TrabajoAddComponenteBarCode", ReplyAction="http://tempuri.org/ITrabajoService/TrabajoAddComponenteBarCodeResponse")]
        System.IAsyncResult BeginTrabajoAddComponenteBarCode(string barcode, string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndTrabajoAddComponenteBarCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/TrabajoRemoveComponente", ReplyAction="http://tempuri.org/ITrabajoService/TrabajoRemoveComponenteResponse")]
        System.IAsyncResult BeginTrabajoRemoveComponente(string componentId, string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndTrabajoRemoveComponente(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/TerminaTrabajo", ReplyAction="http://tempuri.org/ITrabajoService/TerminaTrabajoResponse")]
        System.IAsyncResult BeginTerminaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndTerminaTrabajo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/CancelaTrabajo", ReplyAction="http://tempuri.org/ITrabajoService/CancelaTrabajoResponse")]
        System.IAsyncResult BeginCancelaTrabajo(string trabajoId, System.AsyncCallback callback, object asyncState);
        
        bool EndCancelaTrabajo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/RegistrarTrabajo", ReplyAction="http://tempuri.org/ITrabajoService/RegistrarTrabajoResponse")]
        System.IAsyncResult BeginRegistrarTrabajo(string cliente, string producto, string manicurista, string sucursal, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistrarTrabajo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/RegistrarTrabajoMultiple", ReplyAction="http://tempuri.org/ITrabajoService/RegistrarTrabajoMultipleResponse")]
        System.IAsyncResult BeginRegistrarTrabajoMultiple(string cliente, System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrabajoManager.TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistrarTrabajoMultiple(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetWarehouseWaitingTime", ReplyAction="http://tempuri.org/ITrabajoService/GetWarehouseWaitingTimeResponse")]
        System.IAsyncResult BeginGetWarehouseWaitingTime(string warehouse, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.TrabajoManager.WaitingTimeGeneralObject EndGetWarehouseWaitingTime(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrabajoService/GetPersonalWaitingTime", ReplyAction="http://tempuri.org/ITrabajoService/GetPersonalWaitingTimeResponse")]
        System.IAsyncResult BeginGetPersonalWaitingTime(string manicurista, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.TrabajoManager.WaitingTimePersonalObject EndGetPersonalWaitingTime(System.IAsyncResult result);
    }
}
