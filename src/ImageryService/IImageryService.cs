/*
 * WCF contract for the imagery service's GetMapUri operation in the Begin/End asynchronous
 * pattern: BeginGetMapUri starts a call, and EndGetMapUri, given its IAsyncResult, yields the
 * response.
 */
namespace LanlaTra.BingMap.ImageryService {
    [System.ServiceModel.ServiceContract(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", ConfigurationName="ImageryService.IImageryService")]
    public interface IImageryService {
        
        [System.ServiceModel.OperationContract(AsyncPattern=true)]
        System.IAsyncResult BeginGetMapUri(MapUriRequest request, System.AsyncCallback callback, object asyncState);
        
        MapUriResponse EndGetMapUri(System.IAsyncResult result);
    }
}
