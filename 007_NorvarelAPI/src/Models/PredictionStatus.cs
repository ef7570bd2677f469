/*
 * Prediction round phase; this enum sets no converter, so its EnumMember texts apply only with a
 * serializer that reads them.
 */
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    public enum PredictionStatus
    {
        [EnumMember(Value = "prediction_not_start")]
        NotStarted,

        [EnumMember(Value = "prediction_active")]
        Active,

        [EnumMember(Value = "prediction_end")]
        Ended
    }
}
