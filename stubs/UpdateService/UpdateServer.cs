// Stand-in for the maker's update service (the server behind ServiceAPI.GetNewestVersion, which this
// machine cannot reach). It answers every GET with the newest version given on its command line,
// as plain UTF-8 text.
//
//   mono UpdateService.exe <newest version> [prefix]
//
// The prefix defaults to http://127.0.0.1:8765/version/, the default of the UpdateServiceUrl setting.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateService
{
    public static class UpdateServer
    {
        public const string DefaultPrefix = "http://127.0.0.1:8765/version/";

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: UpdateService.exe <newest version> [prefix]");
                return;
            }
            string prefix = args.Length > 1 ? args[1] : DefaultPrefix;
            Start(prefix, args[0]);
            Console.WriteLine("Update service stand-in on " + prefix + ", newest version " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening on prefix and answers on a background thread until the listener is
        /// closed.
        /// </summary>
        public static HttpListener Start(string prefix, string version)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            byte[] body = Encoding.UTF8.GetBytes(version);
            Thread worker = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ctx.Response.ContentType = "text/plain; charset=utf-8";
                        ctx.Response.ContentLength64 = body.Length;
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                    catch (Exception)
                    {
                        // The listener was closed.
                        break;
                    }
                }
            });
            worker.IsBackground = true;
            worker.Start();
            return listener;
        }
    }
}
