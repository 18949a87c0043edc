/*
 * Serves the program's web requests from a local HttpListener on one background thread. The reply
 * depends on the path: a version string, an update archive, subscription check and activate JSON,
 * or a plain reply for every other path, which is the connection check. Each request's path and
 * unescaped body are logged in Requests for the tests to compare. Settable properties change
 * status codes and bodies between requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;

namespace WeeklyPlan.Tests
{
    /// <summary>
    /// The tests' own listener on 127.0.0.1:8766, where App.config points every address: the
    /// connection check (any other path), the update version and zip, and the subscription replies.
    /// </summary>
    internal sealed class TestServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public TestServer()
        {
            // A fixed prefix, so only one TestServer can listen at a time.
            listener.Prefixes.Add("http://127.0.0.1:8766/");
            listener.Start();
            // A background thread, so a listener left open does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The version announced; null answers 404.</summary>
        public string Version { get; set; } = "1.1.1";

        public int ConnectionStatus { get; set; } = 200;

        /// <summary>
        /// Used for both /check and /activate.
        /// </summary>
        public int SubscriptionStatus { get; set; } = 200;

        /// <summary>
        /// Default refusal whose message becomes the first line of the activation prompt.
        /// </summary>
        public string CheckReply { get; set; } = "{\"status\":\"error\",\"message\":\"الجهاز غير مشترك\"}";

        public string ActivateReply { get; set; } = "{\"status\":\"error\",\"message\":\"كود التفعيل غير صحيح\"}";

        /// <summary>
        /// Entries look like "/check serial_number=X1": the path, a space, then the decoded body,
        /// empty for GET.
        /// </summary>
        public List<string> Requests { get; } = new List<string>();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Dispose closes the listener, which makes GetContext throw and ends this
                    // loop.
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                lock (Requests)
                {
                    // Locked because this thread adds while tests read the list.
                    Requests.Add(path + " " + Uri.UnescapeDataString(new StreamReader(context.Request.InputStream).ReadToEnd()));
                }
                byte[] reply;
                switch (path)
                {
                    // A null version answers 404 with an empty body.
                    case "/Version": reply = Encoding.UTF8.GetBytes(Version ?? ""); context.Response.StatusCode = Version == null ? 404 : 200; break;
                    case "/WeeklyPlan.zip": reply = Zip(); break;
                    case "/check": reply = Encoding.UTF8.GetBytes(CheckReply); context.Response.StatusCode = SubscriptionStatus; break;
                    case "/activate": reply = Encoding.UTF8.GetBytes(ActivateReply); context.Response.StatusCode = SubscriptionStatus; break;
                    // Any path not listed counts as the connection check.
                    default: reply = Encoding.UTF8.GetBytes("ok"); context.Response.StatusCode = ConnectionStatus; break;
                }
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                // Closing sends the reply; the status code was set before the body was written.
                context.Response.Close();
            }
        }

        /// <summary>
        /// Builds an archive holding one WeeklyPlan.msi whose content is the text "installer",
        /// which the update test finds after extraction.
        /// </summary>
        private static byte[] Zip()
        {
            var data = new MemoryStream();
            // Disposing the archive writes its central directory, so ToArray runs after the using
            // blocks. ToArray still works on the closed stream.
            using (var archive = new ZipArchive(data, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("WeeklyPlan.msi").Open()))
            {
                writer.Write("installer");
            }
            return data.ToArray();
        }

        public void Dispose() => listener.Close();
    }
}
