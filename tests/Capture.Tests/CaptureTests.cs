using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Capture.BriefMakerServiceReference;
using Xunit;

namespace Capture.Tests
{
    public class CaptureTests
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        static Process Start(string exe)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", Path.Combine(Folder, exe));
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            // Each child preloads libkernel32.so from the test folder, and Capture's standard
            // error is then expected to name the SetThreadExecutionState call.
            info.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Folder, "libkernel32.so");
            return Process.Start(info);
        }

        static Process StartBriefMaker()
        {
            Process briefMaker = Start("BriefMaker.exe");
            // Waiting for the ready line ensures the host is open before any client sends.
            Assert.StartsWith("BriefMaker listening", briefMaker.StandardOutput.ReadLine());
            return briefMaker;
        }

        static string[] Stop(Process briefMaker)
        {
            // Closing its input ends BriefMaker's ReadLine wait, so it closes the host and exits,
            // which lets ReadToEnd return.
            briefMaker.StandardInput.Close();
            string received = briefMaker.StandardOutput.ReadToEnd();
            briefMaker.WaitForExit();
            // Only blank lines are dropped; an empty moment prints as "0 ", which survives the
            // split.
            return received.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        static AsyncCompletedEventArgs SendAsync(byte[] data)
        {
            BriefMakerClient client = new BriefMakerClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:9000/BriefMakerService"));
            AsyncCompletedEventArgs completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.AddDataStreamMomentUsingWCFCompleted += (sender, e) => { completed = e; done.Set(); };
            client.AddDataStreamMomentUsingWCFAsync(data);
            // Fails the test if no completion arrives within 30 seconds.
            Assert.True(done.WaitOne(30000));
            return completed;
        }

        [Fact]
        public void CaptureForwardsEachLineAsOneMomentInOrder()
        {
            Process briefMaker = StartBriefMaker();
            Process capture = Start("Capture.exe");
            // Expected moments: hello is 5 bytes, the empty line is 0 bytes, and café is 5 bytes
            // because é encodes as C3-A9.
            byte[] lines = Encoding.UTF8.GetBytes("hello\n\ncafé\n");
            capture.StandardInput.BaseStream.Write(lines, 0, lines.Length);
            capture.StandardInput.Close();
            string errors = capture.StandardError.ReadToEnd();
            capture.WaitForExit();
            string[] received = Stop(briefMaker);
            Assert.Equal(0, capture.ExitCode);
            // 0x80000001 is ES_CONTINUOUS combined with ES_SYSTEM_REQUIRED.
            Assert.Contains("SetThreadExecutionState(0x80000001)", errors);
            Assert.Equal(new[] { "5 68-65-6C-6C-6F", "0 ", "5 63-61-66-C3-A9" }, received);
        }

        [Fact]
        public void SendingAsynchronouslyReportsDeliveryAndFailure()
        {
            Process briefMaker = StartBriefMaker();
            AsyncCompletedEventArgs delivered = SendAsync(new byte[] { 1, 2 });
            string[] received = Stop(briefMaker);
            Assert.Null(delivered.Error);
            Assert.Equal(new[] { "2 01-02" }, received);
            // BriefMaker has already stopped here, so this send finds no endpoint and reports the
            // failure in Error.
            Assert.IsType<EndpointNotFoundException>(SendAsync(new byte[] { 3 }).Error);
        }
    }
}
