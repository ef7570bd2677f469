using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    /// <summary>
    /// There is no converter attribute. The numeric strings apply only when the serializer uses
    /// EnumMember values.
    /// </summary>
    public enum SubscriptionType
    {
        /// <summary>
        /// The default, with no server code. The codes "1" to "11" map to members 1 to 11, so the
        /// numeric values match.
        /// </summary>
        Unknown,

        [EnumMember(Value = "1")]
        Standard,

        [EnumMember(Value = "2")]
        Weekend,

        [EnumMember(Value = "3")]
        Top11,

        [EnumMember(Value = "4")]
        Set,

        [EnumMember(Value = "5")]
        Matches_6,

        [EnumMember(Value = "6")]
        Matches_3_Pt1,

        [EnumMember(Value = "7")]
        Matches_3_Pt2,

        [EnumMember(Value = "8")]
        Certificate,

        [EnumMember(Value = "9")]
        AllInclusive,

        [EnumMember(Value = "10")]
        Top15,

        [EnumMember(Value = "11")]
        SetAndPlayOff,
    }
}
