/*
 * Subscription plans whose EnumMember texts are the numbers 1 to 11; each plan has an alias with a
 * Sub suffix or another name.
 */
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    public enum SubscriptionType
    {
        Unknown,

        /// <summary>
        /// A member without a value takes the previous member plus one, and here the previous
        /// member is an alias, so Weekend is StandardSub + 1 = 2, and the numbers match the texts
        /// up to SetAndPlayOff = 11.
        /// </summary>
        [EnumMember(Value = "1")]
        Standard,
        StandardSub = Standard,

        [EnumMember(Value = "2")]
        Weekend,
        WeekendsSub = Weekend,

        [EnumMember(Value = "3")]
        Top11,
        Top11Sub = Top11,

        [EnumMember(Value = "4")]
        Set,
        SetSub = Set,

        [EnumMember(Value = "5")]
        Matches_6,
        HomeGamesSub = Matches_6,

        [EnumMember(Value = "6")]
        Matches_3_Pt1,
        SaleGameSub = Matches_3_Pt1,

        [EnumMember(Value = "7")]
        Matches_3_Pt2,
        SetAndPlayOffPlusSub = Matches_3_Pt2,

        [EnumMember(Value = "8")]
        Certificate,
        CertificateSub = Certificate,

        [EnumMember(Value = "9")]
        AllInclusive,
        AllInclusiveSub = AllInclusive,

        [EnumMember(Value = "10")]
        Top15,
        Top15Sub = Top15,

        [EnumMember(Value = "11")]
        SetAndPlayOff,
        SetAndPlayOffSub = SetAndPlayOff,
    }
}
