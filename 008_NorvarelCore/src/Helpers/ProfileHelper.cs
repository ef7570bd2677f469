/*
 * Maps a SubscriptionType to its localized label from ProfileResources through an extension
 * method, so callers write type.SubscriptionTypeToString(). The resource name does not always
 * match the enum member, and two members return the same StandardSub label.
 */
using Norvarel.API.Models;
using Norvarel.Core.Resources.Profile;

namespace Norvarel.Core.Helpers
{
    public static class ProfileHelper
    {
        public static string SubscriptionTypeToString(this SubscriptionType type)
        {
            switch (type)
            {
                case SubscriptionType.StandardSub:
                    return ProfileResources.StandardSub;

                case SubscriptionType.WeekendsSub:
                    return ProfileResources.WeekendSub;

                case SubscriptionType.Top11Sub:
                    return ProfileResources.Top11Sub;

                case SubscriptionType.SetSub:
                    return ProfileResources.SetSub;

                case SubscriptionType.HomeGamesSub:
                    return ProfileResources.Matches6Sub;

                case SubscriptionType.SaleGameSub:
                    return ProfileResources.Matches3Pt1Sub;

                case SubscriptionType.SetAndPlayOffPlusSub:
                    return ProfileResources.StandardSub;

                case SubscriptionType.CertificateSub:
                    return ProfileResources.CertificateSub;

                case SubscriptionType.AllInclusiveSub:
                    return ProfileResources.AllInclusiveSub;

                case SubscriptionType.Top15Sub:
                    return ProfileResources.Top15Sub;

                case SubscriptionType.SetAndPlayOffSub:
                    return ProfileResources.SetAndPlayOffSub;

                // Any value without a case, including an integer cast to the enum that names no
                // member, yields an empty string instead of throwing.
                default:
                    return string.Empty;
            }
        }
    }
}
