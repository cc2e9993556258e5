namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    using Core = Microsoft.Maps.MapControl.Core;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMapUriCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapUriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LanlaTra.BingMap.ImageryService.MapUriResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LanlaTra.BingMap.ImageryService.MapUriResponse)(this.results[0]));
            }
        }
    }
}
