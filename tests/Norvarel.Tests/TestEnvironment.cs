using System.Runtime.CompilerServices;

namespace Norvarel.Tests;

/// <summary>
/// Gives the test run its own data folder, so the device stand-in's preferences file starts empty,
/// and points the app at the loopback server before anything reads ApiSettings.
/// </summary>
internal static class TestEnvironment
{
    [ModuleInitializer]
    internal static void Init()
    {
        var folder = Path.Combine(Path.GetTempPath(), "norvarel-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        _ = LoopbackServer.Instance;
    }
}
