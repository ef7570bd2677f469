// Plain stand-in for the activity tracking behind Microsoft.Maui.ApplicationModel.Platform on
// Android: the activity launched last is the current one.
namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        public static Android.App.Activity CurrentActivity { get; internal set; }
    }
}
