using System;

namespace Norvarel.Core;

/// <summary>
/// Tells the linker to keep the marked type or member.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class PreserveAttribute : Attribute
{
    public bool AllMembers { get; set; }
}
