using Norvarel.Core.Models;

namespace Norvarel.Core.Services;

/// <summary>
/// The device the app runs on; the platform project implements it.
/// </summary>
public interface IDeviceService
{
    string AppVersion { get; }

    string OSVersion { get; }

    string PackageName { get; }

    PlatformType Platform { get; }

    string Token { get; }

    string DeviceInfo { get; }
}
