/*
 * Feedback result codes; Success equals Ok (0), so Error is 1 and Unknown is 2.
 */
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    public enum FeedbackStatus
    {
        [EnumMember(Value = "ok")]
        Ok,
        Success = Ok,

        [EnumMember(Value = "error")]
        Error,

        Unknown
    }
}
