/*
 * WCF client for the imagery service: GetMapUriAsync runs the Begin/End pair through
 * ClientBase.InvokeAsync and reports the outcome by raising GetMapUriCompleted.
 */
namespace LanlaTra.BingMap.ImageryService {
    public partial class ImageryServiceClient : System.ServiceModel.ClientBase<IImageryService> {
        
        /// <summary>
        /// The name selects a client endpoint defined in the application's configuration.
        /// </summary>
        public ImageryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public event System.EventHandler<GetMapUriCompletedEventArgs> GetMapUriCompleted;
        
        public void GetMapUriAsync(MapUriRequest request) {
            // The lambdas pack the request into the input array, start the call, wrap the response
            // as a one-element result array, and turn the completion state into event arguments;
            // the user state is null.
            base.InvokeAsync(
                (inValues, callback, asyncState) => base.Channel.BeginGetMapUri(((MapUriRequest)(inValues[0])), callback, asyncState),
                new object[] { request },
                result => new object[] { base.Channel.EndGetMapUri(result) },
                state => {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    // With no handler attached, the result or error is dropped.
                    if ((this.GetMapUriCompleted != null)) {
                        this.GetMapUriCompleted(this, new GetMapUriCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                    }
                },
                null);
        }
    }
}
