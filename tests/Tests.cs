/*
 * Tests the activity's domain choice against loopback servers. Each test instance gets a fresh
 * temporary HOME, a released port that refuses connections, and a live port that a background loop
 * answers with 200. Open captures the console, where the stub web view prints each URL it loads.
 * It then waits for two loads: the default one and the reload after probing.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace WELLEREN
{
    /// <summary>
    /// 指向本地域名、启用日志的主活动
    /// </summary>
    public class LocalActivity : MainActivity
    {
        public LocalActivity(string[] urls)
        {
            // Copies the given domains, and enables logging so failed domains reach the log file.
            mDefaultUrlList = [.. urls];
            mUseLog = true;
            OnCreate(null);
        }
    }

    /// <summary>
    /// 打开域名的测试，各用新的 HOME
    /// </summary>
    public class MainActivityTests
    {
        private string mHome = Directory.CreateTempSubdirectory().FullName;
        private TcpListener mServer = new TcpListener(IPAddress.Loopback, 0);
        private string mDead;
        private string mLive;

        public MainActivityTests()
        {
            // Set before any activity is built, so its mark and log files land in this test's
            // temporary folder.
            Environment.SetEnvironmentVariable("HOME", mHome);
            mServer.Start();
            mDead = "http://" + mServer.LocalEndpoint;
            // Stopping frees the first port, so requests to it fail to connect, while Start binds
            // a new ephemeral port.
            mServer.Stop();
            mServer.Start();    // 新端口，应答 200
            mLive = "http://" + mServer.LocalEndpoint;
            Task.Run(() =>
            {
                while (true)
                {
                    using Socket client = mServer.AcceptSocket();
                    client.Receive(new byte[4096]);
                    client.Send("HTTP/1.1 200 OK\r\n\r\n"u8);
                }
            });
        }

        /// <summary>
        /// 打开应用，等网页视图加载两次
        /// </summary>
        private static string Open(params string[] urls)
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            new LocalActivity(urls);
            // Two printed loads split into three parts; after 10 seconds it returns whatever was
            // printed, letting the assertions fail.
            SpinWait.SpinUntil(() => output.ToString().Split("WebView:").Length > 2, 10000);
            return output.ToString();
        }

        [Fact]
        public void FirstOpenSkipsDeadDomainThenNextOpenShowsHome()
        {
            // The first open finds no mark file and expects the install page; the second reads the
            // mark written by the first and expects the first page.
            Assert.EndsWith($"\nWebView: {mLive}/d/LG.html\n", Open(mDead, mLive));
            Assert.EndsWith($"\nWebView: {mLive}/Home/Home\n", Open(mDead, mLive));
        }

        [Fact]
        public void NoDomainShowsDefaultPageAndLogsDeadDomain()
        {
            // With only the dead domain, the probe falls through, so the default URL is loaded
            // twice.
            Assert.Equal($"WebView: {mDead}/d/LG.html\nWebView: {mDead}/d/LG.html\n", Open(mDead));
            Assert.Contains(mDead, File.ReadAllText(Path.Combine(mHome, "WELLEREN.log")));
        }
    }
}
