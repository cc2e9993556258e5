/*
 * Carries the outcome of one asynchronous GetMapUri call to the completed event: the raw result
 * array, plus the error, cancellation flag and user state held by the base class.
 */
namespace LanlaTra.BingMap.ImageryService {
    public partial class GetMapUriCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapUriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MapUriResponse Result {
            get {
                // Throws if the call failed or was cancelled, so check Error before reading
                // Result; otherwise the first array slot is the response.
                base.RaiseExceptionIfNecessary();
                return ((MapUriResponse)(this.results[0]));
            }
        }
    }
}
