namespace GarbeVex.Mobile.Managers.TrendingManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrendingManager.ITrendingService")]
    public interface ITrendingService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrendingService/GetTrendings", ReplyAction="http://tempuri.org/ITrendingService/GetTrendingsResponse")]
        System.IAsyncResult BeginGetTrendings(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.TrendingManager.TrendingItemDto> EndGetTrendings(System.IAsyncResult result);
    }
}
