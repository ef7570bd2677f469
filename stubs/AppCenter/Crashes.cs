// Plain stand-in for App Center crash reporting (not served): prints the reported error.
namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
            => Console.WriteLine($"[crash report] {exception.Message}");
    }
}
