namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    using Core = Microsoft.Maps.MapControl.Core;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", ConfigurationName="ImageryService.IImageryService")]
    public interface IImageryService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMapUri(LanlaTra.BingMap.ImageryService.MapUriRequest request, System.AsyncCallback callback, object asyncState);
        
        LanlaTra.BingMap.ImageryService.MapUriResponse EndGetMapUri(System.IAsyncResult result);
    }
}
