// Plain stand-ins for the VK and Facebook sign-in SDKs, which no registry serves for this host:
// no window is shown; the sign-in answers with the token of the account signed in on the device,
// which a test or a try may change.
using Android.App;

namespace VKontakte
{
    public class VKAccessToken
    {
        public string AccessToken { get; set; }
    }

    public static class VKSdk
    {
        /// <summary>
        /// The token of the VK account signed in on the device; null when none is.
        /// </summary>
        public static string DeviceAccountToken { get; set; } = "vk-device-account";

        public static Task<VKAccessToken> LoginAsync(Activity activity, params string[] scope)
        {
            Console.WriteLine($"[vk] sign-in ({string.Join(", ", scope)})");
            return Task.FromResult(DeviceAccountToken == null ? null : new VKAccessToken { AccessToken = DeviceAccountToken });
        }
    }
}

namespace Xamarin.Facebook
{
    public class AccessToken
    {
        public string Token { get; set; }
    }
}

namespace Xamarin.Facebook.Login
{
    public class LoginResult
    {
        public AccessToken AccessToken { get; set; }
    }

    public class LoginManager
    {
        public static LoginManager Instance { get; } = new();

        /// <summary>
        /// The token of the Facebook account signed in on the device; null when none is.
        /// </summary>
        public string DeviceAccountToken { get; set; } = "fb-device-account";

        public Task<LoginResult> LogInAsync(Activity activity, IEnumerable<string> permissions)
        {
            Console.WriteLine($"[facebook] sign-in ({string.Join(", ", permissions)})");
            return Task.FromResult(DeviceAccountToken == null ? null : new LoginResult { AccessToken = new AccessToken { Token = DeviceAccountToken } });
        }
    }
}
