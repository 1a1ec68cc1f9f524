/*
 * Runs the built program twice as child processes. It checks that the second copy brings the first
 * forward through ShowWindow and SetForegroundWindow and then exits, while the first keeps
 * running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Xunit;

namespace FlickInputConfig.Tests
{
    public class ProgramTests : SettingsFileTest
    {
        private static Process Start()
        {
            // The program under its own name, as the build lays it out beside the test.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Starts FlickInputConfig from the test folder with the path of FlickInputConfig.exe
            // as its argument.
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(dir, "FlickInputConfig"), Path.Combine(dir, "FlickInputConfig.exe"));
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            return Process.Start(info);
        }

        [Fact]
        public void SecondStartBringsTheFirstForwardAndExits()
        {
            using (Process first = Start())
            {
                try
                {
                    // The first copy writes the settings file once it is past its own check.
                    for (int i = 0; i < 300 && !File.Exists(ConfigPath); i++)
                    {
                        Thread.Sleep(100);
                    }
                    // After at most 300 polls of 100 ms, 30 s in all, the file must exist.
                    Assert.True(File.Exists(ConfigPath));

                    using (Process second = Start())
                    {
                        // Standard error is read to its end before waiting, so a full pipe cannot
                        // block the child.
                        string stderr = second.StandardError.ReadToEnd();
                        Assert.True(second.WaitForExit(30000));
                        Assert.Contains("ShowWindow(", stderr);
                        Assert.Contains("SetForegroundWindow(", stderr);
                    }
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // Killed in finally so that a failed assertion does not leave the first copy
                    // running.
                    first.Kill();
                }
            }
        }
    }
}
