/*
 * Checks rules the journeys depend on, straight on the classes and Preferences, with no server or
 * screens. A stored user token is valid only for the API host it was saved under, and the
 * onboarding flag holds only for one onboarding version. Resource strings follow the culture that
 * is set, and match event items show overtime minutes and goals without players.
 */
using System.Globalization;
using Microsoft.Maui.Storage;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Norvarel.API;
using Norvarel.Core;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Services.Implementations;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// Rules of 008 that the jobs rest on.
/// </summary>
public class CoreRulesTests
{
    [Fact]
    public void UserToken_SavedUnderAnotherApiHost_ReadsEmpty()
    {
        // Saving a token also records the current API host as LastApiHost. Changing that host
        // makes the token read empty, and saving again writes the current host back.
        AppSettings.UserToken = "token-1";
        Assert.Equal("token-1", AppSettings.UserToken);

        AppSettings.LastApiHost = "https://other.example/json/";
        Assert.Equal(string.Empty, AppSettings.UserToken);

        AppSettings.UserToken = "token-2";
        Assert.Equal(ApiSettings.ApiHost, AppSettings.LastApiHost);
        Assert.Equal("token-2", AppSettings.UserToken);
    }

    [Fact]
    public void OnboardingShown_OnlyForTheCurrentOnboardingVersion()
    {
        // A stored 1 does not count as shown; setting the flag stores 2, so only that value reads
        // true.
        Preferences.Set("OnboardingShown", 1);
        Assert.False(AppSettings.OnboardingShown);

        AppSettings.OnboardingShown = true;
        Assert.True(AppSettings.OnboardingShown);
        Assert.Equal(2, Preferences.Get("OnboardingShown", -1));
    }

    [Fact]
    public void LocalizationService_SwitchesTheResourceCulture()
    {
        // GetLocalizableString looks a key up by resource group name; an unknown group gives an
        // empty string rather than throwing.
        var localization = new LocalizationService(typeof(GlobalResources));

        localization.SetCurrentUICulture(new CultureInfo("en"));
        Assert.Equal("Cancel", localization.GetLocalizableString("Global", nameof(GlobalResources.Cancel)));

        localization.SetCurrentUICulture(new CultureInfo("ru"));
        // After the switch to ru, the resource property itself returns the Russian text.
        Assert.Equal("Отмена", GlobalResources.Cancel);
        Assert.Equal(string.Empty, localization.GetLocalizableString("Unknown", nameof(GlobalResources.Cancel)));
    }

    [Fact]
    public void MatchEvents_InOvertime_ShowTheirWholeMinute_AndAGoalWithoutPlayersStillShows()
    {
        var team = new Norvarel.API.Models.MatchTeam { LogoUrl = "http://127.0.0.1/img/nor.png" };
        // An overtime goal at 62:15 shows the whole minute, 62', with the seconds dropped; the
        // penalty at 64:00 shows 64'.
        var goal = new Norvarel.API.Models.ScoreEvent { Type = Norvarel.API.Models.ScoreEventType.Goal, Period = "OT", Time = "62:15" };
        var penalty = new Norvarel.API.Models.ScoreEvent { Type = Norvarel.API.Models.ScoreEventType.SendOff, Time = "64:00", Length = "2", Players = new List<object> { "Oskar Berg" } };
        Assert.Equal(("62'", "64'"), (new Core.ViewModels.Match.Items.MatchGoalItemVM(team, goal, false).Minutes, new Core.ViewModels.Match.Items.MatchRemovalItemVM(team, penalty).Minutes));

        // The goal has no Players, so the info line's list is empty rather than null, and the more
        // item has no Subtitle.
        Assert.Empty(new Core.ViewModels.Match.Items.MatchInfoLineGoalItemVM(goal, true).Players);
        Assert.Null(new Core.ViewModels.Match.Items.MatchMoreItemVM(goal, "Norvarel", false).Subtitle);
    }
}
