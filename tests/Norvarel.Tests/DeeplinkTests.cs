/*
 * Checks that deep links reach their screens in a running app, whether the link arrives as a new
 * VIEW intent on the current activity or as a silent push whose link sits in the ".extra.payload"
 * extra. Navigation follows delivery asynchronously, so each test waits with Until. The bonus link
 * opens the sign-in screen because no user is signed in.
 */
using Android.Content;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Droid.Phone.Receivers;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// Deep links, from a link opened while the app runs and from a push's payload.
/// </summary>
public class DeeplinkTests : AppTest
{
    [Fact]
    public async Task ALinkOpensItsArticle_WhileTheAppRuns()
    {
        // The link is handed to the running activity as a new intent, the way the platform routes
        // a link to an app that is already open.
        await StartAsync();
        ((Android.App.Activity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).DeliverNewIntent(new Intent(Intent.ActionView, Android.Net.Uri.Parse("norvarel://news/600")));
        await Until(() => PhoneHost.Screen is NewsContentViewModel);
    }

    [Fact]
    public async Task APushOpensItsMatch_AndAskToSignInForTheBonusScreen()
    {
        await StartAsync();
        var context = Android.App.Application.Context;
        new SilentPushReceiver().OnReceive(context, new Intent().PutExtra(".extra.payload", "norvarel://match/101"));
        // The match screen counts as loaded once it holds its nine items.
        await Until(() => PhoneHost.Screen is MatchMainViewModel { Items.Count: 9 });

        new SilentPushReceiver().OnReceive(context, new Intent().PutExtra(".extra.payload", "norvarel://bonus"));
        await Until(() => PhoneHost.Screen is AuthViewModel);
    }
}
