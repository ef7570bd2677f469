using MvvmCross.Commands;
using Norvarel.Core;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// Base of the tests that run the app from its start: a new install's settings, an empty cache,
/// and what the app prints (browser, share, dialogs) kept in Screen.
/// </summary>
public abstract class AppTest : IDisposable
{
    private readonly StringWriter _printed = new();
    private readonly TextWriter _console = Console.Out;

    protected AppTest()
    {
        AppSettings.Team = null;
        AppSettings.TeamData = API.Models.TeamAvailableData.All;
        AppSettings.OnboardingShown = true;
        AppSettings.LastReviewRequested = DateTime.UtcNow;
        AppSettings.Authorized = false;
        AppSettings.IgnoreFirstAuth = false;
        new API.Services.ApiCache.ApiCache().ClearCache();
        Console.SetOut(_printed);
    }

    protected string Printed => _printed.ToString();

    public void Dispose() => Console.SetOut(_console);

    /// <summary>
    /// Starts the app and closes the sign-in prompt, leaving the tabs.
    /// </summary>
    protected static async Task StartAsync()
    {
        await PhoneHost.StartAsync();
        await PhoneHost.StepAsync("back");
    }

    /// <summary>
    /// Waits up to ten seconds for what a screen loads in the background.
    /// </summary>
    protected static async Task Until(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !condition(); i++)
            await Task.Delay(50);
        Assert.True(condition());
    }

    /// <summary>
    /// Runs a screen's command as a tap would, waiting for an async one to finish.
    /// </summary>
    protected static async Task Run(object command, object parameter = null)
    {
        if (command is IMvxAsyncCommand asyncCommand)
            await asyncCommand.ExecuteAsync(parameter);
        else
            ((IMvxCommand)command).Execute(parameter);
    }

    /// <summary>
    /// The views of a kind on the screen's form, in the layout's order.
    /// </summary>
    protected static List<T> Form<T>() where T : Android.Views.View
    {
        var form = (Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View;
        return Enumerable.Range(0, form.ChildCount).Select(form.GetChildAt).Where(v => v.GetType() == typeof(T)).Cast<T>().ToList();
    }

    protected static async Task<T> OpenAsync<T>(string jsonParameter = null)
    {
        await StartAsync();
        return (T)await PhoneHost.OpenAsync(typeof(T).Name, jsonParameter);
    }
}
