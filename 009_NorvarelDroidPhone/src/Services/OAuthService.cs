using System.Threading.Tasks;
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
        public Task<string> SignInTo(SocialType socialType)
        {
            throw new System.NotImplementedException();
        }
    }
}
