using System;
using Norvarel.Core.Models;

namespace Norvarel.Core.Attributes;

/// <summary>
/// Marks a view model that a deep link with this key opens, and the sign-in it needs.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class DeeplinkAttribute : Attribute
{
    public string Name { get; }

    public AuthNavigationType AuthType { get; }

    public DeeplinkAttribute(string name) : this(name, AuthNavigationType.NoAuth)
    {
    }

    public DeeplinkAttribute(string name, AuthNavigationType authType)
    {
        Name = name;
        AuthType = authType;
    }
}
