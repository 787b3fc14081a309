/*
 * Tests the engine's media devices: exactly one camera and one microphone are listed. A
 * getUserMedia call from the page goes through the select media device handler, which picks the
 * first offered device. The handler's parameters are kept so the request type and device
 * collection can be checked afterwards.
 */
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Handlers;
using DotNetBrowser.Media;
using DotNetBrowser.Media.Handlers;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// The engine's media devices, and the device a page gets through the select media device handler.
    /// </summary>
    public class MediaDeviceTests : BrowserFixture
    {
        [Fact]
        public async Task ListsDevicesAndTheHandlerChoosesOne()
        {
            IMediaDevices devices = Engine.MediaDevices;
            // Assert.Single also checks that there is exactly one video capture device.
            MediaDevice camera = Assert.Single(devices.VideoCaptureDevices);
            Assert.Equal("Microphone", Assert.Single(devices.AudioCaptureDevices).Name);
            SelectMediaDeviceParameters asked = null;
            devices.SelectMediaDeviceHandler = new Handler<SelectMediaDeviceParameters, SelectMediaDeviceResponse>(parameters =>
            {
                asked = parameters;
                // Selects the first device the page's request offers.
                return SelectMediaDeviceResponse.Select(parameters.Devices.First());
            });
            await Browser.Navigation.LoadUrl(Html("<p>camera</p>"));

            // The script's value is expected to be the name of the chosen camera.
            Assert.Equal(camera.Name, await Browser.MainFrame.ExecuteJavaScript("navigator.mediaDevices.getUserMedia({ video: true })"));
            Assert.Equal(MediaDeviceType.VideoDevice, asked.Type);
            // The parameters refer back to the same IMediaDevices instance the engine exposes.
            Assert.Same(devices, asked.MediaDevices);
        }
    }
}
