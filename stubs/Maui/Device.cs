// Plain stand-in for the device behind Microsoft.Maui.* (the served package throws on net10.0).
// Preferences are kept in a JSON file in the user's data folder, so settings survive a restart;
// what the app asks the device to open, share or dial is printed.
using Newtonsoft.Json;

namespace Microsoft.Maui.Storage
{
    public static class Preferences
    {
        private static readonly string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "Norvarel", "preferences.json");

        private static Dictionary<string, string> Load()
            => File.Exists(FilePath) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new() : new();

        public static bool ContainsKey(string key)
        {
            lock (FilePath)
                return Load().ContainsKey(key);
        }

        public static T Get<T>(string key, T defaultValue)
        {
            lock (FilePath)
                return Load().TryGetValue(key, out var value) ? JsonConvert.DeserializeObject<T>(value) : defaultValue;
        }

        public static void Set<T>(string key, T value)
        {
            lock (FilePath)
            {
                var values = Load();
                values[key] = JsonConvert.SerializeObject(value);
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                // Written beside the file, under this process's id so that another start using the
                // same folder writes its own, and moved over it, so the file always holds a whole set.
                var written = $"{FilePath}.{Environment.ProcessId}.new";
                File.WriteAllText(written, JsonConvert.SerializeObject(values));
                File.Move(written, FilePath, true);
            }
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class Browser
    {
        public static Task<bool> OpenAsync(string uri)
        {
            Console.WriteLine($"[browser] {uri}");
            return Task.FromResult(true);
        }

        public static Task<bool> OpenAsync(Uri uri) => OpenAsync(uri?.ToString());
    }

    public static class Launcher
    {
        public static Task<bool> OpenAsync(string uri)
        {
            Console.WriteLine($"[launcher] {uri}");
            return Task.FromResult(true);
        }
    }

    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action) => action();
    }
}

namespace Microsoft.Maui.ApplicationModel.DataTransfer
{
    public static class Share
    {
        public static Task RequestAsync(string text) => RequestAsync(text, null);

        public static Task RequestAsync(string text, string title)
        {
            Console.WriteLine($"[share] {title} {text}");
            return Task.CompletedTask;
        }
    }
}

namespace Microsoft.Maui.ApplicationModel.Communication
{
    public static class PhoneDialer
    {
        public static bool IsSupported => true;

        public static void Open(string number) => Console.WriteLine($"[dial] {number}");
    }
}

namespace Microsoft.Maui.Devices
{
    public readonly record struct DevicePlatform(string Name)
    {
        public static DevicePlatform Android { get; } = new("Android");

        public override string ToString() => Name;
    }

    /// <summary>
    /// This stand-in is an Android phone.
    /// </summary>
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
    }
}
