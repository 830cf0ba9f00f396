using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace DVDLibraryManager.Tests
{
    /// <summary>
    /// Starts the stand-in web sites (stubs/WebSites) for the tests of the "Web sites"
    /// collection, the way the README does: on a free port of 127.0.0.1, with http_proxy
    /// pointing at it. It is stopped when the collection ends.
    /// </summary>
    public class WebSites : IDisposable
    {
        private readonly Process m_Server;

        public WebSites()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebSites.exe") + "\" " + port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            m_Server = Process.Start(start);
            // The first line says it listens; the request log that follows is read and dropped.
            m_Server.StandardOutput.ReadLine();
            new System.Threading.Thread(delegate() { m_Server.StandardOutput.ReadToEnd(); }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            m_Server.Kill();
        }
    }

    [CollectionDefinition("Web sites")]
    public class WebSitesCollection : ICollectionFixture<WebSites>
    {
    }
}
