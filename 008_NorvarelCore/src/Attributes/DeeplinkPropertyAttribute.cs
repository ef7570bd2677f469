/*
 * Marks a bundle property with the string key a deeplink uses for it, one key per property.
 */
using System;
namespace Norvarel.Core.Attributes;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class DeeplinkPropertyAttribute : Attribute
{
    public string PropertyString { get; }

    public DeeplinkPropertyAttribute(string propertyString)
    {
        PropertyString = propertyString;
    }
}
