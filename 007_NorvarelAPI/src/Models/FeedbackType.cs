/*
 * Three feedback form kinds, each with an alias of equal value, e.g. NoTicket is Simple (0).
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public enum FeedbackType
    {
        Simple,
        Extended,
        Full,
        NoTicket = Simple,
        HasTicket = Extended,
        ReturnRequest = Full
    }
}
