/*
 * Help question kind: Single (0) or Group (1).
 */
using Norvarel.API.Services.ApiCache;
using System;

namespace Norvarel.API.Models
{
    public enum QuestionType
    {
        Single,
        Group
    }
}
