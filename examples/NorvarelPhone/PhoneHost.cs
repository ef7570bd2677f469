using System.Collections;
using System.Reflection;
using System.Windows.Input;
using Android.App;
using Android.Support.Design.Widget;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Norvarel.Droid.Phone;
using Norvarel.Droid.Phone.Base;

namespace NorvarelPhone;

/// <summary>
/// Plays the Android host: starts the app as Android does (the application, then the splash
/// screen), opens screens, touches them, and tells what the screen shows.
/// </summary>
public static class PhoneHost
{
    private static Task _pending = Task.CompletedTask;

    public static CommonAndroidViewPresenter Presenter => (CommonAndroidViewPresenter)Mvx.IoCProvider.Resolve<IMvxAndroidViewPresenter>();

    /// <summary>
    /// The view model of the screen on top.
    /// </summary>
    public static IMvxViewModel Screen => Presenter.Current?.ViewModel;

    /// <summary>
    /// Starts the app as a new process would, and waits for its first screens.
    /// </summary>
    public static async Task<IMvxViewModel> StartAsync()
    {
        MvxAndroidSetupSingleton.Reset();
        Android.Content.ContentResolver.StartProviders(typeof(MainApplication).Assembly);
        new MainApplication().OnCreate();
        var splash = new SplashActivity();
        splash.Launch();
        await splash.Started;
        // A first run's onboarding waits for the user before the tabs open.
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is MainActivity main)
            while (!main.InitialViewModelsShown.IsCompleted && Screen is not Norvarel.Core.ViewModels.Onboarding.OnboardingViewModel)
                await Task.Delay(50);
        return Screen;
    }

    /// <summary>
    /// Opens the view model named (its class name) with a parameter given as JSON.
    /// </summary>
    public static async Task<IMvxViewModel> OpenAsync(string viewModelName, string jsonParameter = null)
    {
        var type = typeof(Norvarel.Core.App).Assembly.GetTypes().Single(t => t.Name == viewModelName && typeof(IMvxViewModel).IsAssignableFrom(t));
        var navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        var parameterType = type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>))?.GetGenericArguments()[0];
        if (parameterType == null)
            await navigation.Navigate(type);
        else
        {
            var parameter = JsonConvert.DeserializeObject(jsonParameter ?? "null", parameterType);
            var navigate = typeof(IMvxNavigationService).GetMethods().Single(m => m.Name == "Navigate" && m.GetGenericArguments().Length == 2);
            await (Task)navigate.MakeGenericMethod(type, parameterType).Invoke(navigation, new[] { parameter, null });
        }
        return Screen;
    }

    /// <summary>
    /// One touch on the screen: "Name=value" sets a property (value as JSON, else text),
    /// "NameCommand" or "NameCommand:json" runs a command, "NameCommand:List[N].Items[M]" runs it
    /// on an item inside a group, "List[N].NameCommand" runs an item's own command, "tap:N" taps
    /// item N of the dialog shown, "cancel" presses its Cancel button (a date dialog's sets no
    /// date), "tab:N" taps tab N, "snackbar" taps the snackbar's action, "back" presses back:
    /// "back" and "tab:N" cancel the dialog shown (a touch outside it reaches nothing under it),
    /// else go back a screen or tap the tab.
    /// </summary>
    public static async Task StepAsync(string step)
    {
        var screen = Screen;
        if ((step == "back" || step.StartsWith("tab:")) && Dialog.Current != null)
            Dialog.Current.Cancel();
        else if (step == "cancel")
        {
            if (Dialog.Current is Android.Support.V7.App.AlertDialog alert)
                alert.PressNegative();
            // A date dialog's Cancel button closes it and sets no date.
            else if (Dialog.Current is DatePickerDialog date)
                date.Cancel();
            else
                Console.WriteLine(Dialog.Current == null ? "[no dialog is open]" : "[the dialog has no Cancel button]");
        }
        else if (step == "back")
            Presenter.MoveBack();
        else if (step.StartsWith("tab:"))
        {
            if (int.TryParse(step[4..], out var tab) && tab >= 0 && tab < MainActivity.Tabs.Count)
                ((MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).SelectTab(tab);
            else
                Console.WriteLine($"[there is no tab {step[4..]}]");
        }
        else if (step.StartsWith("tap:") && Dialog.Current == null)
            Console.WriteLine("[no dialog is open]");
        else if (step.StartsWith("tap:"))
        {
            var rows = (Dialog.Current as Android.Support.V7.App.AlertDialog)?.ListView ?? Dialog.Current.FindViewById<Android.Widget.ListView>(Norvarel.Droid.Phone.Resource.Id.team_list);
            if (!int.TryParse(step[4..], out var row) || row < 0 || row >= (rows.Adapter?.Count ?? 0))
                Console.WriteLine($"[the dialog has no row {step[4..]}]");
            else
            {
                rows.PerformItemClick(row);
                await _pending;
            }
        }
        else if (step == "snackbar")
            Snackbar.Last?.Tap();
        else if (step.Contains('='))
        {
            var name = step[..step.IndexOf('=')];
            var property = screen.GetType().GetProperty(name);
            if (property == null)
                Console.WriteLine($"[{screen.GetType().Name} has no {name}]");
            else
            {
                try
                {
                    property.SetValue(screen, Parse(step[(name.Length + 1)..], property.PropertyType));
                }
                catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
                {
                    Console.WriteLine($"[{name} takes no {step[(name.Length + 1)..]}]");
                }
            }
        }
        else
        {
            var name = step.Split(':', 2)[0];
            // A page still loading shows the item named a little later.
            if (await WaitForAsync(() => Resolve(screen, name)) is not ICommand command)
            {
                Console.WriteLine($"[{screen.GetType().Name} has no {name}]");
                return;
            }
            // "Name:" with nothing after it has no argument, as "Name".
            var argument = step.Contains(':') ? step.Split(':', 2)[1] : null;
            if (argument == "")
                argument = null;
            object parameter;
            try
            {
                parameter = argument == null ? null : char.IsLetter(argument[0]) && argument.Contains('[') ? await WaitForAsync(() => Resolve(screen, argument)) : JsonConvert.DeserializeObject(argument);
            }
            catch (JsonException)
            {
                Console.WriteLine($"[{name} takes no {argument}]");
                return;
            }
            if (parameter is long index && CollectionItem(screen, (int)index, command) is { } item)
                parameter = item;
            // A finger waits for a button that is not enabled yet.
            for (var i = 0; i < 100 && !command.CanExecute(parameter); i++)
                await Task.Delay(50);
            if (!command.CanExecute(parameter))
                Console.WriteLine($"[{name} is off]");
            if (command is IMvxAsyncCommand asyncCommand)
            {
                var running = (Task)command.GetType().GetMethods().FirstOrDefault(m => m.Name == "ExecuteAsync" && m.GetParameters()[0].ParameterType == (parameter?.GetType() ?? typeof(object)))?.Invoke(command, new[] { parameter })
                    ?? asyncCommand.ExecuteAsync(parameter);
                // A command that opens a dialog or a snackbar waits for the user's choice, the next step.
                var (dialog, snackbar) = (Dialog.Current, Snackbar.Last);
                while (!running.IsCompleted && Dialog.Current == dialog && Snackbar.Last == snackbar)
                    await Task.Delay(50);
                _pending = running;
            }
            else
                command.Execute(parameter);
        }
        await Task.Delay(200);
    }

    /// <summary>
    /// A command that takes an item gets, for a number, the item at that index of the screen's
    /// first list holding that item type.
    /// </summary>
    private static object CollectionItem(IMvxViewModel screen, int index, ICommand command)
    {
        var itemType = command.GetType().IsGenericType ? command.GetType().GetGenericArguments()[0] : null;
        if (itemType == null || itemType == typeof(int))
            return null;
        return screen.GetType().GetProperties()
            .Select(p => p.GetValue(screen) as IList)
            .FirstOrDefault(l => l != null && l.Count > index && itemType.IsInstanceOfType(l[index]))?[index];
    }

    /// <summary>
    /// The value found, tried again for a few seconds while the path does not hold it yet.
    /// </summary>
    private static async Task<object> WaitForAsync(Func<object> find)
    {
        for (var i = 0; i < 100; i++)
        {
            try
            {
                if (find() is { } value)
                    return value;
            }
            catch (Exception e) when (e is NullReferenceException or ArgumentOutOfRangeException)
            {
            }
            await Task.Delay(50);
        }
        return null;
    }

    /// <summary>
    /// The value at a path of properties and list indexes, such as "ItemGroups[1].Items[0]".
    /// </summary>
    private static object Resolve(object value, string path)
    {
        foreach (var part in path.Split('.'))
        {
            var name = part.Split('[')[0];
            value = value.GetType().GetProperty(name)?.GetValue(value);
            if (part.Contains('['))
                value = ((IList)value)[int.Parse(part[(name.Length + 1)..^1])];
        }
        return value;
    }

    private static object Parse(string text, Type type)
    {
        try
        {
            return JsonConvert.DeserializeObject(text, type);
        }
        catch (JsonException)
        {
            return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type);
        }
    }

    /// <summary>
    /// What the screen shows: its values, and the items of its lists.
    /// </summary>
    public static string Describe(object viewModel, int depth = 0)
    {
        if (viewModel == null)
            return "(no screen)";
        var lines = new List<string> { new string(' ', depth * 2) + viewModel.GetType().Name };
        foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (property.GetIndexParameters().Length > 0 || typeof(ICommand).IsAssignableFrom(property.PropertyType) || property.PropertyType == typeof(CancellationTokenSource))
                continue;
            var value = property.GetValue(viewModel);
            var indent = new string(' ', depth * 2 + 2);
            if (value is string || value == null || value.GetType().IsPrimitive || value is Enum || value is DateTime || value is decimal)
                lines.Add($"{indent}{property.Name}: {value}");
            else if (value.GetType().GetProperty("Title")?.GetValue(value) is string title)
                lines.Add($"{indent}{property.Name}: {title}");
            else if (value is IEnumerable items && depth < 1)
            {
                var list = items.Cast<object>().ToList();
                lines.Add($"{indent}{property.Name}: {list.Count} items");
                lines.AddRange(list.Take(10).Select(item => Describe(item, depth + 2)));
            }
        }
        return string.Join(Environment.NewLine, lines);
    }
}
