namespace GarbeVex.Mobile.Managers.EncuestaManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EncuestaManager.IEncuestaService")]
    public interface IEncuestaService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IEncuestaService/GetEncuesta", ReplyAction="http://tempuri.org/IEncuestaService/GetEncuestaResponse")]
        System.IAsyncResult BeginGetEncuesta(System.AsyncCallback callback, object asyncState);
        
        GarbeVex.Mobile.Managers.EncuestaManager.EncuestaDto EndGetEncuesta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IEncuestaService/RegistraRepuestas", ReplyAction="http://tempuri.org/IEncuestaService/RegistraRepuestasResponse")]
        System.IAsyncResult BeginRegistraRepuestas(System.Collections.ObjectModel.ObservableCollection<GarbeVex.Mobile.Managers.EncuestaManager.EncuestaAnswerDto> respuestas, string comentarios, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistraRepuestas(System.IAsyncResult result);
    }
}
