namespace GarbeVex.Mobile.Managers.ProductoManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProductoManager.IProductoService")]
    public interface IProductoService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductoService/UploadPhoto", ReplyAction="http://tempuri.org/IProductoService/UploadPhotoResponse")]
        System.IAsyncResult BeginUploadPhoto(string product, byte[] photoBytes, string fileName, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductoService/GetFavoritos", ReplyAction="http://tempuri.org/IProductoService/GetFavoritosResponse")]
        System.IAsyncResult BeginGetFavoritos(GarbeVex.Mobile.Managers.ProductoManager.ProductType productType, string customer, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ProductoManager.Producto> EndGetFavoritos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductoService/GetProducto", ReplyAction="http://tempuri.org/IProductoService/GetProductoResponse")]
        System.IAsyncResult BeginGetProducto(string productoId, System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.ProductoManager.Producto EndGetProducto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductoService/InsertProducto", ReplyAction="http://tempuri.org/IProductoService/InsertProductoResponse")]
        System.IAsyncResult BeginInsertProducto(GarbeVex.Mobile.Managers.ProductoManager.Producto pToSave, System.AsyncCallback callback, object asyncState);
        
        bool EndInsertProducto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductoService/GetProductos", ReplyAction="http://tempuri.org/IProductoService/GetProductosResponse")]
        System.IAsyncResult BeginGetProductos(string almacen, string filtro, GarbeVex.Mobile.Managers.ProductoManager.ProductType productoType, bool publicProducts, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.ProductoManager.Producto> EndGetProductos(System.IAsyncResult result);
    }
}
