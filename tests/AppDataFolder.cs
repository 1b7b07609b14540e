/*
 * Gives the test run its own settings folder: first use of the class creates a uniquely named temp
 * directory and points the XDG config and data variables into it. Tests run one at a time because
 * environment variables and AppDomain data are shared by the whole process.
 */
using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LorreLia.Tests
{
    /// <summary>
    /// Points ApplicationData and LocalApplicationData (Mono reads the XDG variables) at a
    /// temporary folder.
    /// </summary>
    public static class AppDataFolder
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "LorreLiaTests" + Guid.NewGuid().ToString("N"));

        static AppDataFolder()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
        }

        public static string Roaming(params string[] parts) => Path.Combine(Root, "config", Path.Combine(parts));

        public static string Normal(string path) => path.Replace('\\', '/');

        public static void Reset()
        {
            // Clears each of these AppDomain data slots by setting it to null.
            foreach (var key in new[] { "ApplicationData_ProductE10", "ApplicationData_SubProductE10", "ApplicationData_SubProductE10_HACK",
                "ApplicationData_SubProductE10StaticFolder", "ApplicationData_SubProductE10CLT" })
                AppDomain.CurrentDomain.SetData(key, null);
        }
    }
}
