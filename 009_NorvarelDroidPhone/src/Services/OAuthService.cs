using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Norvarel.Core.Models;
using Norvarel.Core.Services;

namespace Norvarel.Droid.Phone.Services
{
    /// <summary>
    /// Android implementation of the core IOAuthService contract.
    /// </summary>
    class OAuthService :
        IOAuthService
    {
        /// <summary>
        /// Signs in with the social network's SDK and gives its access token, or null when the
        /// user does not sign in.
        /// </summary>
        public async Task<string> SignInTo(SocialType socialType)
        {
            if (socialType == SocialType.Vkontakte)
                return (await VKontakte.VKSdk.LoginAsync(Platform.CurrentActivity, "email"))?.AccessToken;
            return (await Xamarin.Facebook.Login.LoginManager.Instance.LogInAsync(Platform.CurrentActivity, new[] { "email" }))?.AccessToken?.Token;
        }
    }
}
