using Android.Content;
using Android.App;

namespace Norvarel.Droid.Phone.Receivers
{
    /// <summary>
    /// Registered under a fixed Java class name; only broadcasts with this action reach OnReceive.
    /// </summary>
    [BroadcastReceiver(Name = "com.norvarel.SilentPushReceiver")]
    [IntentFilter(new[] { "com.norvarel.action.ymp.SILENT_PUSH_RECEIVE" })]
    public class SilentPushReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var payload = intent.GetStringExtra(".extra.payload");
            // The payload is a deep link to the screen the push is about.
            if (!string.IsNullOrEmpty(payload))
                MvvmCross.Mvx.IoCProvider.Resolve<Core.Services.IDeeplinkNavigationVmService>().NavigateTo(payload);
        }
    }
}
