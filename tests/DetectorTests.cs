/*
 * Runs the server detector program as its own Mono process and checks its exit code. With nothing
 * listening on the shared port, it exits with 0 and shows no window. When a remoting object is
 * published on that port, it shows a modal notification and exits with 1 after the box is closed.
 * DetectorHelper has no members of its own and is used only as the object to publish.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Xunit;

namespace Backend.Tests
{
    public class DetectorHelper : MarshalByRefObject
    {
    }

    public class DetectorTests
    {
        private static Process StartDetector()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "LoggingApplicationServerDetector.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            // MONO_IOMAP set to all makes Mono tolerate differences in file-name case and
            // separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        [Fact]
        public void NoServerRunningExitsZeroWithoutWindow()
        {
            using (Process detector = StartDetector())
            {
                // Waits up to thirty seconds, so a detector that hangs fails the test instead of
                // blocking the run.
                Assert.True(detector.WaitForExit(30000));
                Assert.Equal(0, detector.ExitCode);
            }
        }

        [Fact]
        public void RunningServerShowsMessageAndExitsOne()
        {
            // Listens on the port the detector probes, so it sees a running server.
            TcpServerChannel channel = new TcpServerChannel("detector-test", 9451);
            ChannelServices.RegisterChannel(channel, false);
            ObjRef published = RemotingServices.Marshal(new DetectorHelper(), "DetectorHelper");
            try
            {
                using (Process detector = StartDetector())
                {
                    // The message box is modal: close it as a user would and read the exit code.
                    Process search = Process.Start("xdotool", "search --sync --onlyvisible --name \"Uninstaller notification\" windowfocus --sync key Return");
                    // xdotool waits for the notification window, focuses it and presses Return.
                    Assert.True(search.WaitForExit(30000));
                    Assert.True(detector.WaitForExit(30000));
                    Assert.Equal(1, detector.ExitCode);
                }
            }
            finally
            {
                // Each registration is undone, so the next test can bind the port and register a
                // channel again.
                RemotingServices.Disconnect((MarshalByRefObject)RemotingServices.Unmarshal(published));
                ChannelServices.UnregisterChannel(channel);
                channel.StopListening(null);
            }
        }
    }
}
