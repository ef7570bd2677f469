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
/// Rules of 008 and of the MvvmCross replacement that the jobs rest on.
/// </summary>
public class CoreRulesTests
{
    [Fact]
    public void UserToken_SavedUnderAnotherApiHost_ReadsEmpty()
    {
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
        Preferences.Set("OnboardingShown", 1);
        Assert.False(AppSettings.OnboardingShown);

        AppSettings.OnboardingShown = true;
        Assert.True(AppSettings.OnboardingShown);
        Assert.Equal(2, Preferences.Get("OnboardingShown", -1));
    }

    [Fact]
    public void LocalizationService_SwitchesTheResourceCulture()
    {
        var localization = new LocalizationService(typeof(GlobalResources));

        localization.SetCurrentUICulture(new CultureInfo("en"));
        Assert.Equal("Cancel", localization.GetLocalizableString("Global", nameof(GlobalResources.Cancel)));

        localization.SetCurrentUICulture(new CultureInfo("ru"));
        Assert.Equal("Отмена", GlobalResources.Cancel);
        Assert.Equal(string.Empty, localization.GetLocalizableString("Unknown", nameof(GlobalResources.Cancel)));
    }

    [Fact]
    public void Messenger_DeliversToSubscribersOfTheType_UntilUnsubscribed()
    {
        var messenger = new MvxMessengerHub();
        var received = new List<TabType>();
        var token = messenger.Subscribe<GoToTabMessage>(m => received.Add(m.TabType));
        messenger.Subscribe<CityMessage>(m => received.Add(TabType.Menu));

        messenger.Publish(new GoToTabMessage(this) { TabType = TabType.Championship });
        messenger.Unsubscribe<GoToTabMessage>(token);
        messenger.Publish(new GoToTabMessage(this) { TabType = TabType.Home });

        Assert.Equal(new[] { TabType.Championship }, received);
    }

    [Fact]
    public async Task Navigation_RunsTheLifecycleInOrder_AndHandsTheRequestToThePresenter()
    {
        var log = new List<string>();
        var ioc = Mvx.IoCProvider;
        Mvx.IoCProvider = new MvvmCross.IoC.MvxIoCProvider();
        try
        {
            Mvx.IoCProvider.RegisterSingleton(log);
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(new RecordingPresenter(log));
            var navigation = new MvxNavigationService(new MvxDefaultViewModelLocator());

            await navigation.Navigate<LifecycleViewModel, string>("p");
            await navigation.Close(((RecordingPresenter)Mvx.IoCProvider.Resolve<IMvxViewPresenter>()).Shown!);

            Assert.Equal(new[] { "ctor", "init", "prepare", "prepare p", "initialize", "show", "close", "destroy" }, log);
        }
        finally
        {
            Mvx.IoCProvider = ioc;
        }
    }

    public class LifecycleViewModel : MvxViewModel<string>
    {
        private readonly List<string> _log;

        public LifecycleViewModel(List<string> log)
        {
            _log = log;
            _log.Add("ctor");
        }

        protected override void InitFromBundle(IMvxBundle parameters) => _log.Add("init");
        public override void Prepare() => _log.Add("prepare");
        public override void Prepare(string parameter) => _log.Add("prepare " + parameter);
        public override Task Initialize()
        {
            _log.Add("initialize");
            return Task.CompletedTask;
        }
        public override void ViewDestroy(bool viewFinishing = true) => _log.Add("destroy");
    }

    private class RecordingPresenter(List<string> log) : IMvxViewPresenter
    {
        public IMvxViewModel? Shown { get; private set; }

        public Task<bool> Show(MvxViewModelRequest request)
        {
            Shown = request.ViewModelInstance;
            log.Add("show");
            return Task.FromResult(true);
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            log.Add("close");
            return Task.FromResult(true);
        }
    }
}
