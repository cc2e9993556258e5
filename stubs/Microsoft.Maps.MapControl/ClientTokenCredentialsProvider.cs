// Stand-in for the Bing Maps Silverlight control's ClientTokenCredentialsProvider: it holds the key.
namespace Microsoft.Maps.MapControl
{
    public class ClientTokenCredentialsProvider
    {
        public ClientTokenCredentialsProvider(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; private set; }
    }
}
