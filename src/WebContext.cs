/*
 * Gives the application's shared WebContextBase instance back typed as WebContext, so callers need
 * no cast of their own.
 */
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Microsoft.Maps.MapControl;

namespace LanlaTra.BingMap
{
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        public static new WebContext Current
        {
            get { return (WebContext)WebContextBase.Current; }
        }
    }
}
