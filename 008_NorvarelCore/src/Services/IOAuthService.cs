using System.Threading.Tasks;
using Norvarel.Core.Models;

namespace Norvarel.Core.Services;

/// <summary>
/// Sign-in with a social network; answers the network's access token.
/// </summary>
public interface IOAuthService
{
    Task<string> SignInTo(SocialType socialType);
}
