namespace Norvarel.Core.Models;

/// <summary>
/// The platform the app runs on; the Android views call it Android, the view models DroidPhone.
/// </summary>
public enum PlatformType
{
    DroidPhone,
    Android = DroidPhone
}
