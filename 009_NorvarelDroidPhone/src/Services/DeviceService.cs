/*
 * Supplies device and app identity to shared code: version, OS description, package name, platform
 * and a per-install token, read from Android package info and build properties on each access.
 * DeviceInfo gathers these into one JSON string, and reading it creates and stores the token if
 * none exists yet.
 */
using System;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using Norvarel.Core;
using Norvarel.Core.Models;
using Norvarel.Core.Services;

namespace Norvarel.Droid.Phone.Services
{
    public class DeviceService : IDeviceService
    {
        #region IDeviceService implementation

        /// <summary>
        /// Built from the numeric version code, not the version name: a code of 42 gives "42.0.0".
        /// </summary>
        public string AppVersion => $"{GetVersionCode()}.0.0";

        public string OSVersion => $"model:{Build.Model} version:{Build.VERSION.Sdk} versionRelease:{Build.VERSION.Release}";

        public string PackageName
        {
            get
            {
                Android.Content.Context context = Android.App.Application.Context;
                // Looks up this app's own package, so the result equals context.PackageName; flags
                // 0 request no extra package details.
                PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
                return packageInfo.PackageName;
            }
        }

        public PlatformType Platform => PlatformType.Android;

        public string Token
        {
            get
            {
                // The first read with no stored id creates a random GUID and saves it in
                // AppSettings.DeviceId. Later reads return that value until the setting is
                // cleared.
                if (!string.IsNullOrEmpty(AppSettings.DeviceId))
                {
                    return AppSettings.DeviceId;
                }

                string result = System.Guid.NewGuid().ToString();
                AppSettings.DeviceId = result;
                return result;
            }
        }

        public string DeviceInfo
        {
            get
            {
                // The anonymous property names become the JSON keys, for example
                // {"platform":"Android","token":...}, so renaming one changes the payload.
                var device = new
                {
                    platform = Platform.ToString(),
                    token = Token,
                    osVersion = OSVersion,
                    version = AppVersion,
                    appId = PackageName
                };

                return JsonConvert.SerializeObject(device);
            }
        }

        #endregion

        #region Private Methods

        static string GetVersionName()
        {
            Android.Content.Context context = Android.App.Application.Context;
            PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            return packageInfo.VersionName;
        }

        static string GetVersionCode()
        {
            Android.Content.Context context = Android.App.Application.Context;
            PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);

            // Decimal text of the version code, used by AppVersion.
            return packageInfo.VersionCode.ToString();
        }

        #endregion
    }
}
