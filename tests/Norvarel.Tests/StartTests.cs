using Norvarel.Core;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Droid.Phone;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The app's own start, played as Android would, against the API server replacement.
/// </summary>
public class StartTests : AppTest
{
    [Fact]
    public async Task FirstRun_GoesFromOnboardingToTheSignInPromptToTheTabs()
    {
        AppSettings.OnboardingShown = false;

        var onboarding = Assert.IsType<OnboardingViewModel>(await PhoneHost.StartAsync());
        Assert.IsType<MainActivity>(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
        await PhoneHost.StepAsync("NextCommand");
        Assert.Equal(1, onboarding.CurrentPage);
        var pager = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Resource.Id.view_pager);
        Assert.Equal(1, pager.CurrentItem);
        // A swipe to the last page moves the onboarding there too.
        pager.SetCurrentItem(3, true);
        Assert.Equal(3, onboarding.CurrentPage);
        Assert.True(onboarding.IsLastPage);
        await PhoneHost.StepAsync("SkipCommand");
        Assert.True(AppSettings.OnboardingShown);

        // Not signed in: the sign-in prompt is over the tabs; back shows Home.
        Assert.IsType<AuthViewModel>(PhoneHost.Screen);
        await ((MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).InitialViewModelsShown;
        var tabs = PhoneHost.Presenter.FragmentsBackStack.Where(f => f.NavigationType == Core.Models.NavigationType.Root).Select(f => f.ViewModel.GetType());
        Assert.Equal(MainActivity.Tabs, tabs);
        await PhoneHost.StepAsync("back");
        var home = Assert.IsType<HomeViewModel>(PhoneHost.Screen);
        Assert.Equal(3, home.MatchesItems.Count);
        Assert.Equal(1, home.DefaultMatchItemIndex);
    }

    [Fact]
    public async Task BackFromAScreenOpenedOnATab_ReturnsToThatTab()
    {
        // A tab tapped over the start's sign-in prompt: Home, hidden under it, keeps its team
        // title out of the Menu's toolbar.
        await PhoneHost.StartAsync();
        await ((MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).InitialViewModelsShown;
        await PhoneHost.StepAsync("tab:4");
        var menu = Assert.IsType<Core.ViewModels.Menu.MenuViewModel>(PhoneHost.Screen);
        Assert.Equal(1, ((MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).Toolbar.ChildCount);
        // The Menu's list holds its groups' items, and a tap runs the selection command.
        var list = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Norvarel.Droid.Phone.Resource.Id.rv_programs);
        Assert.Equal(menu.ItemGroups.SelectMany(g => g.Items), list.ItemsSource.Cast<object>());
        Assert.Same(menu.SelectionChangedCommand, list.ItemClick);
        await PhoneHost.StepAsync("SelectionChangedCommand:ItemGroups[0].Items[1]");
        Assert.IsType<Core.ViewModels.News.NewsViewModel>(PhoneHost.Screen);
        await PhoneHost.StepAsync("back");
        Assert.Same(menu, PhoneHost.Screen);
    }
}
