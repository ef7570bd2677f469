/*
 * Names the social network types the app tells apart.
 */
namespace Norvarel.Core.Models;

public enum SocialType
{
    Vkontakte,
    Facebook
}
