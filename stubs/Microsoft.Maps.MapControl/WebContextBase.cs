// Stand-in for WCF RIA Services' WebContextBase: an application service that becomes Current when
// the application starts it.
using System.Windows;

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class WebContextBase : IApplicationService
    {
        public static WebContextBase Current { get; private set; }

        public void StartService(ApplicationServiceContext context)
        {
            Current = this;
        }

        public void StopService()
        {
        }
    }
}
