/*
 * Runs the generated imagery client end to end against the local service in
 * ImageryServiceStandIn.Program, which the static constructor starts once. Each test sends the
 * same request with a different key, waits for the completed event, and then checks the returned
 * Uri or the reported fault.
 */
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using LanlaTra.BingMap.ImageryService;
using Microsoft.Maps.MapControl;
using Microsoft.Maps.MapControl.PlatformServices;
using Xunit;

public class GetMapUriTests
{
    static GetMapUriTests()
    {
        ImageryServiceStandIn.Program.Start();
    }

    // Sends the request as MainPage.GetImagery builds it and waits for the completed event.
    static GetMapUriCompletedEventArgs GetMapUri(string applicationId)
    {
        MapUriRequest request = new MapUriRequest();
        request.Credentials = new Credentials();
        request.Credentials.ApplicationId = applicationId;
        request.Center = new Location();
        request.Center.Latitude = 41.01;
        request.Center.Longitude = 28.97;
        request.Options = new MapUriOptions();
        request.Options.Style = MapStyle.AerialWithLabels;
        request.Options.ZoomLevel = 12;
        request.Options.ImageSize = new SizeOfint();
        request.Options.ImageSize.Height = 150;
        request.Options.ImageSize.Width = 200;

        GetMapUriCompletedEventArgs completed = null;
        ManualResetEvent done = new ManualResetEvent(false);
        ImageryServiceClient client = new ImageryServiceClient("BasicHttpBinding_IImageryService");
        // The handler stores the arguments before signalling, so completed is set once WaitOne
        // returns true.
        client.GetMapUriCompleted += (s, e) => { completed = e; done.Set(); };
        client.GetMapUriAsync(request);
        Assert.True(done.WaitOne(30000));
        return completed;
    }

    [Fact]
    public void GetMapUriReturnsAUriBuiltFromTheRequest()
    {
        GetMapUriCompletedEventArgs e = GetMapUri("a key");

        Assert.Null(e.Error);
        // The style goes by enum name, followed by latitude,longitude, the zoom, and Width,Height,
        // giving 41.01,28.97/12 and mapSize=200,150.
        Assert.Equal("http://localhost:8090/map/AerialWithLabels/41.01,28.97/12?mapSize=200,150", e.Result.Uri);
    }

    [Fact]
    public void AnEmptyKeyFailsAndResultThrows()
    {
        GetMapUriCompletedEventArgs e = GetMapUri("");

        // The 500 SOAP fault arrives as a FaultException in Error, and reading Result rethrows it
        // wrapped in a TargetInvocationException.
        Assert.IsType<FaultException>(e.Error);
        Assert.Throws<TargetInvocationException>(() => e.Result);
    }
}
