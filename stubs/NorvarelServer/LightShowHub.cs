// Plain stand-in for the light-show hub, which commands the phones in the arena and can't be had
// here: a SignalR hub at /ServerDateTime that sends every connected phone the show's next colour
// frame four times a second.
using Microsoft.AspNetCore.SignalR;

class LightShowHub : Hub
{
    private static readonly string[] Colours = { "#E30613", "#FFFFFF", "#0033A0", "#FFD200" };

    public static async Task SendFrames(IHubContext<LightShowHub> hub)
    {
        for (var frame = 0; ; frame++)
        {
            await hub.Clients.All.SendAsync("Frame", Colours[frame % Colours.Length]);
            await Task.Delay(250);
        }
    }
}
