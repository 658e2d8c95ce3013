// Guards App's start-up rule for the client's web requests (App registers a WebRequestCreate for http/https from the
// host's init parameters): with UsingCDN the plug-in's site is replaced by the host page's ClientBin, a request is
// wrapped so that its response is decoded, and a gzip reply is unpacked (counted in the creator's statistics) while
// a body that is not gzip after all is handed on as it came.
extern alias client;

using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using client::WorkBook.Client.Common;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class WebRequestCreateTests
    {
        [Fact]
        public void With_cdn_the_plugin_site_is_replaced_by_the_pages_ClientBin_and_gzip_is_asked_for()
        {
            var creator = new WebRequestCreate(true, "http://localhost:8081/cdn/WorkBook.Client.xap", "http://localhost/workbook/Default.aspx")
            {
                EnableGZip = true
            };

            var request = creator.Create(new Uri("http://localhost:8081/cdn/Services/Auth.svc"));

            Assert.IsType<WorkBookHttpRequest>(request);
            Assert.Equal("http://localhost/workbook/ClientBin/Services/Auth.svc", request.RequestUri.AbsoluteUri);
            Assert.Equal("gzip", request.Headers["X-Accept-Encoding"]);

            // A page address without .aspx keeps its path, less the trailing slash; without cdn nothing is replaced.
            Assert.Equal("http://localhost/wb/ClientBin/a",
                new WebRequestCreate(true, "http://localhost:8081/cdn/x.xap", "http://localhost/wb/").Create(new Uri("http://localhost:8081/cdn/a")).RequestUri.AbsoluteUri);
            Assert.Equal("http://localhost:8081/cdn/a",
                new WebRequestCreate(false, null, null).Create(new Uri("http://localhost:8081/cdn/a")).RequestUri.AbsoluteUri);
            Assert.Throws<ArgumentNullException>(() => new WebRequestCreate(true, null, "http://localhost/"));
        }

        [Fact]
        public void A_gzip_reply_is_unpacked_and_counted_and_a_broken_one_is_handed_on_as_it_came()
        {
            var creator = new WebRequestCreate(false, null, null);
            var request = (WorkBookHttpRequest)creator.Create(new Uri("http://localhost/a"));
            var text = "<reply>" + new string('x', 500) + "</reply>";
            byte[] packed;
            using (var buffer = new MemoryStream())
            {
                using (var gzip = new GZipStream(buffer, CompressionMode.Compress, true))
                {
                    var bytes = Encoding.UTF8.GetBytes(text);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                packed = buffer.ToArray();
            }

            var response = new WorkBookHttpWebResponse(new Reply(packed, "gzip"), request);

            Assert.Equal(text, new StreamReader(response.GetResponseStream()).ReadToEnd());
            Assert.Equal((long)text.Length, response.ContentLength);
            Assert.Equal((long)packed.Length, creator.GZipCompressionStatistics.TotalCompressedTraffic);
            Assert.Equal((long)text.Length, creator.GZipCompressionStatistics.TotalUncompressedTraffic);

            var broken = Encoding.UTF8.GetBytes("not packed");
            var plain = new WorkBookHttpWebResponse(new Reply(broken, "gzip"), request);

            Assert.Equal("not packed", new StreamReader(plain.GetResponseStream()).ReadToEnd());
            Assert.Equal((long)packed.Length, creator.GZipCompressionStatistics.TotalCompressedTraffic);
        }

        /// <summary>A reply of the given body with the given Content-Encoding.</summary>
        private sealed class Reply : System.Net.Browser.HttpWebResponse
        {
            private readonly byte[] body;
            private readonly WebHeaderCollection headers = new WebHeaderCollection();

            public Reply(byte[] body, string encoding)
            {
                this.body = body;
                headers["Content-Encoding"] = encoding;
            }

            public override WebHeaderCollection Headers => headers;
            public override long ContentLength => body.Length;
            public override Stream GetResponseStream() => new MemoryStream(body);
            public override CookieCollection Cookies => new CookieCollection();
            public override string Method => "GET";
            public override HttpStatusCode StatusCode => HttpStatusCode.OK;
            public override string StatusDescription => "OK";
        }
    }
}
