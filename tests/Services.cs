using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs stubs/services/server.py on 127.0.0.1:8731 (the port the programs' configs name)
    /// for the tests of one collection, and talks to its test-control endpoints.
    /// </summary>
    public sealed class Services : IDisposable
    {
        /// <summary>
        /// The port must match the one named in the programs' configs.
        /// </summary>
        public const string Url = "http://127.0.0.1:8731";
        private readonly Process server;

        public Services()
        {
            string script = Path.Combine(Root, "stubs", "services", "server.py");
            server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" 8731")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the script prints its first line. Any line not starting with
            // "listening", or none at all, fails the fixture.
            string first = server.StandardOutput.ReadLine();
            if (first == null || !first.StartsWith("listening")) throw new InvalidOperationException("services stand-in did not start: " + first);
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "XiyiShouyin.sln"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public string Post(string path, string json)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                return web.UploadString(Url + path, json);
            }
        }

        public string Get(string path)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 }) return web.DownloadString(Url + path);
        }

        public void Dispose()
        {
            // /_stop can fail when the server is already down (the push test stops it), so Dispose
            // falls back to Kill after 5 seconds.
            try { Post("/_stop", "{}"); } catch (WebException) { }
            if (!server.WaitForExit(5000)) server.Kill();
        }
    }

    /// <summary>
    /// One server is shared by every class in the "services" collection.
    /// </summary>
    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<Services> { }
}
