using MvvmCross.Commands;
using Norvarel.Core.ViewModels.LightShow;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The light show, opened directly as the example does, against the server's events and its hub
/// stand-in.
/// </summary>
public class LightShowTests : AppTest
{
    [Fact]
    public async Task DuringAnEvent_ThePhoneTakesTheHubsColours_UntilStopped()
    {
        var show = await OpenAsync<LightShowViewModel>();
        // The Start button is enabled once the connection check has run.
        var start = ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.StartsWith("Click StartCommand")).View;
        await Until(() => start.Enabled);
        var now = DateTime.UtcNow;
        LoopbackServer.Instance.Handler = (url, body) => url.StartsWith("/json/lightshow/events/") ? (200, $"[{{\"id\":1,\"timeStart\":\"{now.AddHours(-1):s}Z\",\"timeEnd\":\"{now.AddHours(1):s}Z\"}}]") : null;
        try
        {
            // A finger starts it with the screen's Start button.
            start.PerformClick();
            await Until(() => show.IsAnimationOn);
        }
        finally
        {
            LoopbackServer.Instance.Handler = null;
        }
        Assert.True(show.IsAnimationOn);
        var seen = new HashSet<string>();
        await Until(() =>
        {
            if (show.Color != null)
                seen.Add(show.Color);
            return seen.Count == 4;
        });
        Assert.Contains("#E30613", seen);
        // The colour view shows the show's colour.
        var colorView = PhoneHost.Presenter.Current.Fragment.View.FindViewById(Norvarel.Droid.Phone.Resource.Id.colorView);
        await Until(() => colorView.BackgroundColor.Argb == Android.Graphics.Color.ParseColor(show.Color).Argb);

        // A finger on the colour view ends it, and the view goes.
        Assert.True(colorView.DispatchTouchEvent(new Android.Views.MotionEvent { Action = Android.Views.MotionEventActions.Down }));
        Assert.False(show.IsAnimationOn);
        Assert.Equal(Android.Views.ViewStates.Gone, colorView.Visibility);
        // The touch leaves the hub's connection open; the test closes it.
        MvvmCross.Mvx.IoCProvider.Resolve<Norvarel.Core.Utils.ILightShowClient>().Stop();
    }

    [Fact]
    public async Task AStartRightAfterTheConnectionCheck_GetsTheHubsFrames()
    {
        // The screen's check connects and disconnects; a quick tap then starts on the same
        // connection, which must have stopped by then.
        await StartAsync();
        var client = MvvmCross.Mvx.IoCProvider.Resolve<Norvarel.Core.Utils.ILightShowClient>();
        Assert.True(await client.CheckConnection());
        Assert.True(await client.Start(3, null));
        client.Stop();
    }

    [Fact]
    public async Task WithNoEventNow_TheErrorScreenShows_AndCloses()
    {
        var show = await OpenAsync<LightShowViewModel>();
        await Until(() => show.StartCommand.CanExecute(null));
        LoopbackServer.Instance.Handler = (url, body) => url.StartsWith("/json/lightshow/events/") ? (200, "[{\"id\":1,\"timeStart\":\"2026-09-05T16:00:00Z\",\"timeEnd\":\"2026-09-05T20:00:00Z\"}]") : null;
        try
        {
            await ((IMvxAsyncCommand)show.StartCommand).ExecuteAsync();
        }
        finally
        {
            LoopbackServer.Instance.Handler = null;
        }
        Assert.IsType<LightShowErrorViewModel>(PhoneHost.Screen);
        Assert.False(show.IsAnimationOn);
        await PhoneHost.StepAsync("CloseCommand");
        Assert.Same(show, PhoneHost.Screen);

        // A tab tap closes the show, which shows the action bar as it goes, before Championship hides it.
        await PhoneHost.StepAsync("tab:1");
        Assert.False(((Norvarel.Droid.Phone.MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).SupportActionBar.IsShowing);
    }
}
