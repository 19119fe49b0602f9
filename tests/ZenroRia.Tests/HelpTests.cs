/*
 * Checks Global.VersionComparison and ServiceAPI.GetNewestVersion. For the latter,
 * UpdateServer.Start answers on a free loopback port, and the UpdateServiceUrl setting is pointed
 * at it. A final test makes sure saving other settings leaves the service address at its default.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenroRia.Properties;

namespace ZenroRia.Tests
{
    public class HelpTests
    {
        [Fact]
        public void VersionComparisonComparesNumericParts()
        {
            // Parts compare as numbers, so 9 is less than 10.
            Assert.False(Global.VersionComparison("1.9.0", "1.10.0"));
            Assert.True(Global.VersionComparison("1.2.0.0", "1.2"));
            Assert.True(Global.VersionComparison("1.10.0", "1.9.0"));
        }

        [Fact]
        public void GetNewestVersionReadsTheUpdateService()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/version/";
            HttpListener service = UpdateService.UpdateServer.Start(url, "2.1.0");
            try
            {
                Settings.Default["UpdateServiceUrl"] = url;
                Assert.Equal("2.1.0", ServiceAPI.GetNewestVersion().Version);
            }
            finally
            {
                // Closing the listener ends the loop on the server's background thread.
                service.Close();
            }
        }

        [Fact]
        public void GetNewestVersionGivesNullWhenNothingListens()
        {
            Settings.Default["UpdateServiceUrl"] = "http://127.0.0.1:" + FreePort() + "/version/";
            // When nothing answers, GetNewestVersion gives null rather than throwing.
            Assert.Null(ServiceAPI.GetNewestVersion());
        }

        [Fact]
        public void SavingADeviceNameKeepsTheUpdateServiceAddress()
        {
            // The device name is restored in finally, because Save writes the user settings to
            // disk.
            string name = Settings.Default.DevName;
            try
            {
                Settings.Default.DevName = "YL-T";
                Settings.Default.Save();
                Settings.Default.Reload();
                Assert.Equal("http://127.0.0.1:8765/version/", Settings.Default.UpdateServiceUrl);
            }
            finally
            {
                Settings.Default.DevName = name;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Port 0 lets the system pick a free loopback port. The probe is stopped before returning,
        /// so the HTTP listener can bind that port.
        /// </summary>
        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
