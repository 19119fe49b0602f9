using System;
using System.Net;
using System.Text;
using ZenroRia.Properties;

namespace ZenroRia
{
    /// <summary>
    /// Version information given by the update service.
    /// </summary>
    public class SoftVersion
    {
        /// <summary>
        /// Newest version as dotted text, e.g. "1.2.0".
        /// </summary>
        public string Version;
    }

    /// <summary>
    /// Client of the maker's update service. Its address is the UpdateServiceUrl setting; a GET on
    /// it answers with the newest version as plain text.
    /// </summary>
    public static class ServiceAPI
    {
        /// <summary>
        /// 获取最新版本信息
        /// </summary>
        /// <returns>The newest version, or null when the service cannot be reached or its answer is
        /// empty.</returns>
        public static SoftVersion GetNewestVersion()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    string text = client.DownloadString(Settings.Default.UpdateServiceUrl);
                    if (String.IsNullOrWhiteSpace(text))
                        return null;
                    SoftVersion ver = new SoftVersion();
                    ver.Version = text.Trim();
                    return ver;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
