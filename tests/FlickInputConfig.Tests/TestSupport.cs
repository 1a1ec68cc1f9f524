using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using FlickInputTool.Common;
using Xunit;

// Every test that opens a window or touches the settings file shares one file and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlickInputConfig.Tests
{
    /// <summary>
    /// Starts each test with no settings file and puts back afterwards what was there.
    /// </summary>
    public abstract class SettingsFileTest : IDisposable
    {
        protected static readonly string ConfigPath = ComDef.GetConfigFilePath();

        private readonly byte[] saved;

        protected SettingsFileTest()
        {
            this.saved = File.Exists(ConfigPath) ? File.ReadAllBytes(ConfigPath) : null;
            RemoveConfig();
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
        }

        public void Dispose()
        {
            RemoveConfig();
            if (this.saved != null)
            {
                File.WriteAllBytes(ConfigPath, this.saved);
            }
        }

        protected static void RemoveConfig()
        {
            if (Directory.Exists(ConfigPath))
            {
                Directory.Delete(ConfigPath);
            }
            File.Delete(ConfigPath);
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }
    }

    /// <summary>
    /// Collects what native code (the stand-ins of stubs/) writes on the process's stderr.
    /// </summary>
    internal static class NativeStderr
    {
        [DllImport("libc")]
        private static extern int creat(string path, int mode);

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        public static string Capture(Action action)
        {
            string path = Path.GetTempFileName();
            int file = creat(path, Convert.ToInt32("644", 8));
            int saved = dup(2);
            dup2(file, 2);
            close(file);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 2);
                close(saved);
            }
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }
    }
}
