using Android.App;
using ConnectionBase.Services;
using MvvmCross;
using Norvarel.Core;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Droid.Phone;
using Norvarel.Droid.Phone.Controls.TeamDialog;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The app's own start, played as Android would, against the API server replacement.
/// </summary>
public class StartTests : AppTest
{
    [Fact]
    public async Task FirstRunOpensOnboarding_ItsSkipIsKept_AndTheNextRunOpensMainWithItsTabs()
    {
        AppSettings.OnboardingShown = false;

        var onboarding = Assert.IsType<OnboardingViewModel>(await PhoneHost.StartAsync());
        await PhoneHost.StepAsync("NextCommand");
        Assert.Equal(1, onboarding.CurrentPage);
        await PhoneHost.StepAsync("SkipCommand");
        Assert.True(AppSettings.OnboardingShown);

        // Not signed in: the sign-in prompt is over the tabs; back shows Home.
        Assert.IsType<AuthViewModel>(await PhoneHost.StartAsync());
        Assert.IsType<MainActivity>(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
        var tabs = PhoneHost.Presenter.FragmentsBackStack.Where(f => f.NavigationType == Core.Models.NavigationType.Root).Select(f => f.ViewModel.GetType());
        Assert.Equal(MainActivity.Tabs, tabs);
        await PhoneHost.StepAsync("back");
        var home = Assert.IsType<HomeViewModel>(PhoneHost.Screen);
        Assert.Equal(3, home.MatchesItems.Count);
        Assert.Equal(1, home.DefaultMatchItemIndex);
    }

    [Fact]
    public async Task TeamSelector_ListsTheServersTeams_AndSwitchesTheTeam()
    {
        AppSettings.OnboardingShown = true;
        await PhoneHost.StartAsync();
        await PhoneHost.StepAsync("back");
        var home = Assert.IsType<HomeViewModel>(PhoneHost.Screen);
        Assert.NotNull(home.StoryItems);

        await PhoneHost.StepAsync("SelectTeamCommand");
        var dialog = Assert.IsType<TeamDialog>(Dialog.Current);
        Assert.Equal(new[] { "Norvarel", "Norvarel-2", "Norvarel Youth" }, dialog.Items.Select(i => i.Title));
        await PhoneHost.StepAsync("tap:2");

        Assert.Equal("Norvarel Youth", home.Team.Title);
        Assert.Equal("3", Mvx.IoCProvider.Resolve<IConnectionService>().Headers["Team"]);
        Assert.Equal(API.Models.TeamAvailableData.Home | API.Models.TeamAvailableData.News, AppSettings.TeamData);
        // The youth team has no banners: the reloaded tab drops them.
        Assert.Null(home.BannerItems);
    }
}
