/*
 * Checks that AudioCaptureOptions.Validate accepts a buffer of 10 to 500 ms at the given sample
 * rate and throws ArgumentException outside that range.
 */
using System;
using DotNetBrowser.Media;
using Xunit;

namespace DotNetBrowser.Tests.Api
{
    public class AudioCaptureOptionsTests
    {
        [Theory]
        [InlineData(480, true)]
        [InlineData(24000, true)]
        [InlineData(479, false)]
        [InlineData(24001, false)]
        public void BufferMustLastFrom10To500Milliseconds(int framesPerBuffer, bool valid)
        {
            // At 48000 Hz, 480 frames last 10 ms and 24000 frames last 500 ms. 479 and 24001 fall
            // one frame outside the range.
            var options = new AudioCaptureOptions { SampleRate = 48000, FramesPerBuffer = framesPerBuffer };

            var exception = Record.Exception(() => options.Validate());

            Assert.Equal(valid, exception == null);
            Assert.True(valid || exception is ArgumentException);
        }
    }
}
