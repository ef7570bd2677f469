using System;

namespace PropertyChanged
{
    /// <summary>
    /// Applied on properties not to apply any PropertyChanged notifications.
    /// </summary>
    internal sealed class DoNotNotifyAttribute : Attribute
    {
    }
}
