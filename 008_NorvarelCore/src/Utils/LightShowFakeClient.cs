/*
 * Simulates the light-show client without a network. The connection check waits 700 ms and then
 * fails at random. A started show cycles through three colors every two seconds on a static timer,
 * which Stop disposes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.Core.Utils
{
    public class LightShowFakeClient : ILightShowClient
    {
        private static Timer _timer;

        public async Task<bool> CheckConnection()
        {
            await Task.Delay(700);

            // Next(10) yields 0 to 9, so values 0 to 3 fail, which is about four checks in ten.
            var r = new Random().Next(10);
            if (r < 4)
            {
                return false;
            }

            return true;
        }

        public async Task<bool> Start(int waitSeconds, Action<string> onColorReceived)
        {
            if (!await CheckConnection())
            {
                return false;
            }

            var colors = new string[] { "ffffff", "ff0000", "0000ff" };
            var currentColorIndex = 0;

            // A due time of 0 sends the first color at once. After that, the next color is sent
            // every 2000 ms, wrapping around after the third.
            _timer = new Timer((state) =>
            {
                onColorReceived?.Invoke(colors[currentColorIndex]);

                currentColorIndex = (currentColorIndex + 1) % colors.Length;
            }, null, 0, 2000);

            return true;
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
