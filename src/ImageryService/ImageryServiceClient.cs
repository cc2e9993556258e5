namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    using Core = Microsoft.Maps.MapControl.Core;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImageryServiceClient : System.ServiceModel.ClientBase<LanlaTra.BingMap.ImageryService.IImageryService> {
        
        public ImageryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public event System.EventHandler<GetMapUriCompletedEventArgs> GetMapUriCompleted;
        
        public void GetMapUriAsync(LanlaTra.BingMap.ImageryService.MapUriRequest request) {
            base.InvokeAsync(
                (inValues, callback, asyncState) => base.Channel.BeginGetMapUri(((LanlaTra.BingMap.ImageryService.MapUriRequest)(inValues[0])), callback, asyncState),
                new object[] { request },
                result => new object[] { base.Channel.EndGetMapUri(result) },
                state => {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    if ((this.GetMapUriCompleted != null)) {
                        this.GetMapUriCompleted(this, new GetMapUriCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                    }
                },
                null);
        }
    }
}
