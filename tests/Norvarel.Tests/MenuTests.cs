/*
 * Exercises the menu tab and what it leads to: language, the site link, notification categories,
 * the newsletter sign-up, and the tickets and shop tabs. OpenMenu starts the app and steps to the
 * menu tab. The checks then mostly go through view model commands. Outside effects are read from
 * the text the app printed and from the loopback server's output. Settings changed by a step, such
 * as the language or a notification switch, stay in force afterwards. For that reason the language
 * test restores English in a finally block, and the notification test restarts the app to see that
 * its switch was kept.
 */
using MvvmCross.Commands;
using Norvarel.Core;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Core.ViewModels.Menu;
using Norvarel.Core.ViewModels.Menu.Items;
using Norvarel.Core.ViewModels.Settings;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The menu tab's settings: language, the NorvarelPass site, push notifications and the
/// newsletter, from the app's start against the API server replacement.
/// </summary>
public class MenuTests : AppTest
{
    private static async Task<MenuViewModel> OpenMenu()
    {
        await StartAsync();
        await PhoneHost.StepAsync("tab:4");
        // IsType fails if any other screen is on top after the tab step.
        return Assert.IsType<MenuViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task Language_SwitchesTheAppAndReloadsItsScreens()
    {
        var menu = await OpenMenu();
        await PhoneHost.StepAsync("tab:1");
        var championship = Assert.IsType<ChampionshipViewModel>(PhoneHost.Screen);
        var english = championship.Title;
        // A change while the tab is still loading is ignored, as the tab says, so each change
        // waits for the tab's reload to end.
        await Until(() => championship.DataLoadingStatus == Core.Models.DataLoadingStatus.Loaded);
        // A concurrent queue takes the statuses because PropertyChanged may be raised off the
        // test's thread. Keeping every status means a Loaded that was reached and then left still
        // counts.
        var statuses = new System.Collections.Concurrent.ConcurrentQueue<Core.Models.DataLoadingStatus>();
        // The handler is attached only after the first load has ended, so only the reload's
        // statuses are recorded.
        championship.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(championship.DataLoadingStatus)) statuses.Enqueue(championship.DataLoadingStatus); };
        try
        {
            menu.SetRussianLanguageCommand.Execute(null);
            Assert.True(menu.IsRussianSelected);
            Assert.Equal("ru", AppSettings.SettingsCulture.Name);
            // The title alone could change before the reload ends, so the wait also needs a Loaded
            // from the reload.
            await Until(() => championship.Title != english && statuses.Contains(Core.Models.DataLoadingStatus.Loaded));
        }
        finally
        {
            // Running this in finally leaves the app in English for later tests even when an
            // assertion above fails.
            menu.SetEnglishLanguageCommand.Execute(null);
        }
        await Until(() => championship.Title == english);
    }

    [Fact]
    public async Task NorvarelPassItem_OpensTheSite()
    {
        var menu = await OpenMenu();
        // The item is searched across all groups, and First throws if no NorvarelPass item exists.
        var item = menu.ItemGroups.SelectMany(g => g.Items).OfType<MenuItemVM>().First(i => i.Type == Core.ViewModels.Menu.Models.MenuItemType.NorvarelPass);
        await ((IMvxAsyncCommand)menu.SelectionChangedCommand).ExecuteAsync(item);
        Assert.Contains($"[browser] {AppSettings.NorvarelPassUrl}", Printed);
    }

    [Fact]
    public async Task Notifications_TurnOffAndOn_ACategorySwitches_AndAUserCategoryAsksToSignIn()
    {
        var menu = await OpenMenu();
        await Until(() => menu.NotificationSettings?.Count == 2);
        var goals = menu.NotificationSettings[0].Items[1];
        Assert.True(goals.Enabled);

        // Toggling the enabled goals category turns it off. The test waits for the save to end
        // before restarting the app and reopening the menu, to see that the change was kept.
        menu.NotificationSettingStateChanged.Execute(goals);
        await Until(() => !menu.Loading);
        await StartAsync();
        await PhoneHost.StepAsync("tab:4");
        menu = Assert.IsType<MenuViewModel>(PhoneHost.Screen);
        await Until(() => menu.NotificationSettings?.Count == 2);
        Assert.False(menu.NotificationSettings[0].Items[1].Enabled);

        // This category of the second group needs an account. Without a sign-in, toggling it asks
        // to confirm, opens sign-in and leaves the switch off.
        var bonus = menu.NotificationSettings[1].Items[0];
        Assert.True(bonus.UserRequired);
        menu.NotificationSettingStateChanged.Execute(bonus);
        await Until(() => PhoneHost.Screen is AuthViewModel);
        Assert.False(bonus.Enabled);
        Assert.Contains("[confirm] This category needs an account. Sign in?", Printed);
    }

    [Fact]
    public async Task Newsletter_SubscribesAnEmailOnce()
    {
        var settings = await OpenAsync<SettingsMainViewModel>();
        // With push on, every rubric of both groups (two and one here) has its row under the
        // header; a group's last row shows its separator.
        if (!settings.NotificationsEnabled)
            settings.SwitchNotificationsCommand.Execute(null);
        var rows = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Views.ViewGroup>(Droid.Phone.Resource.Id.xList);
        // The four children are the header plus the three rubric rows, two from the first group
        // and one from the second.
        await Until(() => rows.ChildCount == 4);
        // The first group's first row hides its separator, while the first group's last row and
        // the second group's only row show theirs.
        Assert.Equal(new[] { false, true, true }, Enumerable.Range(1, 3).Select(i => rows.GetChildAt(i).FindViewById(Droid.Phone.Resource.Id.separator).Visibility == Android.Views.ViewStates.Visible));
        await PhoneHost.StepAsync("EmailMailingCommand");
        var email = Assert.IsType<SettingsEmailViewModel>(PhoneHost.Screen);
        email.Email = "reader@hockeyclub.example";
        await ((IMvxAsyncCommand)email.SubscribeCommand).ExecuteAsync();
        // A successful subscription closes the e-mail screen and returns to the same settings
        // instance.
        await Until(() => PhoneHost.Screen == settings);
        await Until(() => LoopbackServer.ServerOutput.Contains("[mail] reader@hockeyclub.example: subscribed to the newsletter"));

        await PhoneHost.StepAsync("EmailMailingCommand");
        email = Assert.IsType<SettingsEmailViewModel>(PhoneHost.Screen);
        email.Email = "reader@hockeyclub.example";
        // The same address a second time is refused: a snackbar says so and the e-mail screen
        // stays on top.
        await ((IMvxAsyncCommand)email.SubscribeCommand).ExecuteAsync();
        Assert.Contains("[snackbar] This e-mail is subscribed already", Printed);
        Assert.Same(email, PhoneHost.Screen);
    }

    [Fact]
    public async Task TicketsAndShopTabs_ShowTheirPages_SignedInThroughTheMobileToken()
    {
        await StartAsync();
        await PhoneHost.StepAsync("tab:3");
        var tickets = Assert.IsType<Core.ViewModels.Tickets.TicketsViewModel>(PhoneHost.Screen);
        // Signed out, the tickets tab loads the plain tickets address and is waited on until it
        // stops loading.
        await Until(() => Printed.Contains($"[web] {AppSettings.TicketsUrl}") && !tickets.Loading);

        // Signing in during the run: the tab, shown again, loads its signed-in address.
        await PhoneHost.StepAsync("tab:4");
        // The steps open the profile, enter the login, choose sign-in and fill the e-mail and
        // password before confirming.
        await PhoneHost.StepAsync("ProfileCommand");
        await PhoneHost.StepAsync("PhoneOrEmail=fan@hockeyclub.example");
        await PhoneHost.StepAsync("SignInCommand");
        await PhoneHost.StepAsync("Email=fan@hockeyclub.example");
        await PhoneHost.StepAsync("Password=secret1");
        await PhoneHost.StepAsync("DoneCommand");
        await Until(() => AppSettings.Authorized);
        await PhoneHost.StepAsync("tab:3");
        // Shown again after the sign-in, the tickets tab loads an address starting with the mobile
        // sign-in address.
        await Until(() => tickets.Url?.StartsWith(AppSettings.NorvarelPassAuthMobileUrl) == true);
        await PhoneHost.StepAsync("tab:2");
        var shop = Assert.IsType<Core.ViewModels.Shop.ShopViewModel>(PhoneHost.Screen);
        // The shop's address is the mobile sign-in address followed by "shop&auth_token=" and then
        // the token.
        await Until(() => shop.Url.StartsWith(AppSettings.NorvarelPassAuthMobileUrl + "shop&auth_token="));
        Assert.Contains($"[web] {shop.Url}", Printed);
    }
}
