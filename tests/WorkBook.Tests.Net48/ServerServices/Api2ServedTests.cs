// The application server (095) served as IIS would serve it, through the IIS stand-in (stubs/IIS) on a loopback port:
// Global.asax starts the API2 app host; an unsigned API2 request is answered 401 with the Basic challenge, and a
// signed one reaches the membership check, which fails on the unreachable SQL Server as it would with a real one.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ServedSite : IDisposable
    {
        private readonly Process host;

        public ServedSite() : this(Path.Combine("095_WorkBookServerServices", "src", "WorkBook", "Server"))
        {
        }

        /// <summary>Serves the site folder at the given path below the repository's root.</summary>
        protected ServedSite(string siteFolder)
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "WorkBook.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();

            host = Process.Start(new ProcessStartInfo("mono")
            {
                Arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IisHost.exe") + "\" \""
                    + Path.Combine(root, siteFolder) + "\" " + Address,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            var started = host.StandardOutput.ReadLineAsync();
            if (!started.Wait(TimeSpan.FromSeconds(60)) || started.Result == null || !started.Result.StartsWith("Serving"))
                throw new InvalidOperationException("The IIS stand-in did not start: " + started.Result);
        }

        public string Address { get; }

        /// <summary>Gets the page at the path below the site's address (waited for at most 90 seconds), with its status
        /// and body, an error's as well.</summary>
        public (HttpStatusCode Status, string Body) Get(string path)
        {
            var request = (HttpWebRequest)WebRequest.Create(Address + path);
            request.Timeout = 90000;
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }

            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return (response.StatusCode, reader.ReadToEnd());
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit(10000);
        }
    }

    public class Api2ServedTests : IClassFixture<ServedSite>
    {
        private readonly ServedSite site;

        public Api2ServedTests(ServedSite site) => this.site = site;

        private HttpWebResponse Get(string path, string user = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(site.Address + path);
            request.Timeout = 60000;
            if (user != null)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":secret"));
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                return (HttpWebResponse)e.Response;
            }
        }

        private static string Body(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void An_unsigned_request_is_answered_401_with_the_basic_challenge()
        {
            using (var response = Get("API2/Debtor/1/2"))
            {
                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
                Assert.Equal("Basic realm=\"WorkBook API\"", response.Headers[HttpResponseHeader.WwwAuthenticate]);
                Assert.Equal("Authentication required.", Body(response));
            }
        }

        [Fact]
        public void A_signed_request_checks_the_user_in_the_database_and_fails_on_the_unreachable_sql_server()
        {
            using (var response = Get("API2/Debtor/1/2", "admin"))
            {
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                Assert.Contains("\"errorCode\":\"SqlException\"", Body(response));
            }
        }
    }
}
