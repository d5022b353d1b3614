using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TestCSKin.Utils;
using Xunit;

namespace TestCSKin.Tests
{
    /// <summary>
    /// The service stand-in (stubs/Service) for tests that talk to the service: mark the class
    /// [Collection("Service")] and take a ServiceFixture in its constructor. It is started once, on
    /// a free loopback port, with MyCommon.c_strServiceURL pointed at it (every c_str* address and
    /// EventInfoHelper.Start follow), and stopped after the last test.
    /// Each record the stand-in stores is one line: "&lt;route&gt; &lt;id&gt; &lt;field&gt;=&lt;value&gt;&amp;...",
    /// e.g. "upload/memory 1 score=42&amp;...&amp;number=..." or "event 1 id=1001|1700000000000".
    /// WaitFor(text) returns the first such line containing text, or null after the given seconds.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public ServiceFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            MyCommon.c_strServiceURL = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Service.exe");
            process = new Process();
            process.StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" " + MyCommon.c_strServiceURL);
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            if (WaitFor("listening ", 15) == null)
                throw new InvalidOperationException("The service stand-in did not start on " + MyCommon.c_strServiceURL);
        }

        public string WaitFor(string text, int seconds = 30)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
                lock (lines)
                    foreach (string line in lines)
                        if (line.Contains(text))
                            return line;
            return null;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }

    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
