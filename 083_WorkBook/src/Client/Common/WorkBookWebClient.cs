/*
 * Wraps the browser-stack HTTP request and response so that gzip-encoded response bodies are
 * decoded on the client before callers read them. WorkBookHttpRequest passes every setting and
 * call to the request it wraps, with two exceptions: EndGetResponse hands the result to a new
 * WorkBookHttpWebResponse along with itself, and CreatorInstance returns its own creator. The
 * response constructor reads the whole body at once and inflates it into memory. It then adds the
 * compressed and inflated sizes to the GZipCompressionStatistics held by the request's
 * WebRequestCreate, so requests made with the same creator add to one set of totals. Afterwards
 * GetResponseStream and ContentLength report the buffered body, and other members read through to
 * the wrapped response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
// The browser runtime's request and response classes, which the wrappers derive from (stand-ins).
using HttpWebRequest = System.Net.Browser.HttpWebRequest;
using HttpWebResponse = System.Net.Browser.HttpWebResponse;
using System.Text;
// using WorkBook.Client.Common.CrashReporting; (namespace held by no part)
// using WorkBook.Client.Common.Dates; (namespace held by no part)
// using WorkBook.Client.Common.Exceptions; (namespace held by no part)
// using WorkBook.Client.Common.Logging; (namespace held by no part)
// using WorkBook.Client.Common.Security; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views;
// using WorkBook.Client.Controllers; (namespace held by no part)
using WorkBook.Client.Controls;
using System.Windows;
using System.Diagnostics;

namespace WorkBook.Client.Common
{
    public class WorkBookHttpRequest : HttpWebRequest
    {
        /// <summary>
        /// The real request; every member below except CreatorInstance and EndGetResponse passes
        /// straight through to it.
        /// </summary>
        HttpWebRequest orginal;
        /// <summary>
        /// Kept so CreatorInstance can return it and the response wrapper can cast it back to
        /// WebRequestCreate to reach its compression totals; that cast holds because this field's
        /// type is WebRequestCreate.
        /// </summary>
        WebRequestCreate creator;
        
        public WorkBookHttpRequest(HttpWebRequest orginal, WebRequestCreate creator)
        {
            this.orginal = orginal;
            this.creator = creator;

        }

        public override void Abort()
        {
            orginal.Abort();
        }

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            return orginal.BeginGetRequestStream(callback, state);
        }

        /// <summary>
        /// The IAsyncResult returned here belongs to the wrapped request, and EndGetResponse below
        /// gives it back to that same request, so the Begin/End pair stays matched.
        /// </summary>
        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            return orginal.BeginGetResponse(callback, state);
        }

        public override string ContentType
        {
            get
            {
                return orginal.ContentType;
            }
            set
            {
                orginal.ContentType = value;
            }
        }

        public override Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            return orginal.EndGetRequestStream(asyncResult);
        }

        /// <summary>
        /// The cast requires the wrapped request to produce the aliased browser HttpWebResponse, or
        /// an InvalidCastException is thrown. Because the wrapper's constructor reads and inflates
        /// a gzip body, the whole download and decompression happen inside this call. The debugger
        /// attributes keep the debugger from stepping or stopping inside this method.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerHidden]
        public override System.Net.WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            return new WorkBookHttpWebResponse((HttpWebResponse)orginal.EndGetResponse(asyncResult),this);
        }

        public override System.Net.WebHeaderCollection Headers
        {
            get
            {
                return orginal.Headers;
            }
            set
            {
                orginal.Headers = value;
            }
        }

        public override string Method
        {
            get
            {
                return orginal.Method;
            }
            set
            {
                orginal.Method = value;
            }
        }

        public override Uri RequestUri
        {
            get
            {
                return orginal.RequestUri;
            }
        }

        public override bool AllowReadStreamBuffering
        {
            get
            {
                return orginal.AllowReadStreamBuffering;
            }
            set
            {
                orginal.AllowReadStreamBuffering = value;
            }
        }

        public override bool AllowWriteStreamBuffering
        {
            get
            {
                return orginal.AllowWriteStreamBuffering;
            }
            set
            {
                orginal.AllowWriteStreamBuffering = value;
            }
        }

        public override long ContentLength
        {
            get
            {
                return orginal.ContentLength;
            }
            set
            {
                orginal.ContentLength = value;
            }
        }

        public override System.Net.CookieContainer CookieContainer
        {
            get
            {
                return orginal.CookieContainer;
            }
            set
            {
                orginal.CookieContainer = value;
            }
        }

        /// <summary>
        /// Returns the creator given at construction, not the wrapped request's own, so the
        /// response wrapper finds the WebRequestCreate that holds the statistics.
        /// </summary>
        public override IWebRequestCreate CreatorInstance
        {
            get
            {
                return creator; 
            }
        }

        public override ICredentials Credentials
        {
            get
            {
                return orginal.Credentials;
            }
            set
            {
                orginal.Credentials = value;
            }
        }

        public override bool HaveResponse
        {
            get
            {
                return orginal.HaveResponse;
            }
        }

        public override bool SupportsCookieContainer
        {
            get
            {
                return orginal.SupportsCookieContainer;
            }
        }

        public override bool UseDefaultCredentials
        {
            get
            {
                return orginal.UseDefaultCredentials;
            }
            set
            {
                orginal.UseDefaultCredentials = value;
            }
        }
    }

    public class WorkBookHttpWebResponse : HttpWebResponse
    {
        HttpWebResponse orginal;
        /// <summary>
        /// Holds the decoded body after a successful inflate, or the rewound encoded bytes if
        /// decoding failed; null means no decoding was tried and reads go to the wrapped response.
        /// </summary>
        Stream gzipDecodedStream;

        public WorkBookHttpWebResponse(HttpWebResponse orginal, WorkBookHttpRequest request)
        {
            this.orginal = orginal;

            // Decoding runs only when the Content-Encoding header contains the text gzip (an
            // ordinal, case-sensitive substring test) and the platform is not MacOSX; otherwise
            // nothing is read here and gzipDecodedStream stays null.
            if (orginal.Headers["Content-Encoding"] != null && orginal.Headers["Content-Encoding"].Contains("gzip") && Environment.OSVersion.Platform != PlatformID.MacOSX)
            {
                Stream encodedStream;
                var webResponseStream = orginal.GetResponseStream();

                // GZipInputStreams requires Seek to be allowed which is no always the case on server.
                if (webResponseStream.CanSeek) 
                {
                    encodedStream = webResponseStream;
                }
                else
                {
                    // Copy into memory stream to allow seek.
                    encodedStream = new MemoryStream();
                    // Errors while reading the network stream here are outside the try below, so
                    // they escape the constructor. The source is disposed afterwards because only
                    // the in-memory copy is read from here on.
                    webResponseStream.CopyTo(encodedStream);
                    // Rewind the filled copy so the decoder reads from the first byte.
                    encodedStream.Seek(0, SeekOrigin.Begin);
                    webResponseStream.Dispose();
                    webResponseStream = null;
                }

                try
                {
                    // IsStreamOwner = false stops disposal of the decoder from closing
                    // encodedStream, which the catch below may still need to rewind and hand out.
                    using (var inputStream = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(encodedStream) { IsStreamOwner = false })
                    {
                        var unzippedStream = new MemoryStream();

                        try
                        {
                            inputStream.CopyTo(unzippedStream);
                        }
                        catch (Exception)
                        {
                            // Drop the partial output before rethrowing, so the outer catch falls
                            // back to the encoded bytes.
                            unzippedStream.Dispose();
                            unzippedStream = null;
                            throw;
                        }

                        // Rewind the inflated copy so the first reader of GetResponseStream starts
                        // at byte zero.
                        unzippedStream.Seek(0, SeekOrigin.Begin);

                        // Store the body, then add to the creator's totals. Example: a response
                        // whose ContentLength is 1,000 and which inflates to 4,000 bytes adds
                        // 1,000 to TotalCompressedTraffic and 4,000 to TotalUncompressedTraffic.
                        this.gzipDecodedStream = unzippedStream;

                        ((WebRequestCreate)request.CreatorInstance).GZipCompressionStatistics.TotalCompressedTraffic +=
                            orginal.ContentLength;
                        ((WebRequestCreate)request.CreatorInstance).GZipCompressionStatistics.TotalUncompressedTraffic +=
                            this.gzipDecodedStream.Length;
                    }

                    // Reached only on success. When the response stream was seekable it is
                    // encodedStream itself, so this disposes the wrapped response's own stream.
                    encodedStream.Dispose();
                    encodedStream = null;
                }
                catch (Exception)
                {
                    // A failure in decoding or in updating the totals lands here. The encoded
                    // bytes are rewound and served as the body unchanged, so callers get the raw
                    // gzip data instead of an exception.
                    encodedStream.Seek(0, SeekOrigin.Begin);
                    this.gzipDecodedStream = encodedStream;
                }
    
            }
        }

        public override long ContentLength
        {
            get
            {
                // After decoding this reports the inflated length (4,000 in the example above),
                // not the compressed 1,000. After a failed decode it reports the encoded buffer's
                // length, and with no decoding it reports the wrapped response's value.
                return gzipDecodedStream == null ? orginal.ContentLength : gzipDecodedStream.Length;
            }
        }

        public override string ContentType
        {
            get
            {
                return orginal.ContentType;
            }
        }

        public override Stream GetResponseStream()
        {
            // The same buffered stream object is returned on every call, so a second reader
            // continues from where the first stopped rather than from the start.
            return gzipDecodedStream ?? orginal.GetResponseStream();
        }

        public override Uri ResponseUri
        {
            get
            {
                return orginal.ResponseUri;
            }
        }

        public override void Close()
        {
            orginal.Close();
        }

        public override CookieCollection Cookies
        {
            get
            {
                return orginal.Cookies;
            }
        }

        /// <summary>
        /// Disposes the buffered body first, then the wrapped response; clearing the field means a
        /// second call skips the buffer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (gzipDecodedStream != null)
            {
                gzipDecodedStream.Dispose();
                gzipDecodedStream = null;
            }
            orginal.Dispose();
        }

        public override WebHeaderCollection Headers
        {
            get
            {
                return orginal.Headers;
            }
        }

        public override string Method
        {
            get
            {
                return orginal.Method;
            }
        }

        public override HttpStatusCode StatusCode
        {
            get
            {
                return orginal.StatusCode;
            }
        }

        public override string StatusDescription
        {
            get
            {
                return orginal.StatusDescription;
            }
        }

        public override bool SupportsHeaders
        {
            get
            {
                return orginal.SupportsHeaders;
            }
        }
    }

    /// <summary>
    /// Running byte totals fed by WorkBookHttpWebResponse after each successful inflate; comparing
    /// the two shows how much compression saved, for example 1,000 compressed against 4,000
    /// uncompressed.
    /// </summary>
    public class GZipCompressionStatistics
    {
        long totalUncompressedTraffic;
        long totalCompressedTraffic;

        public long TotalUncompressedTraffic
        {
            get { return totalUncompressedTraffic; }
            set { totalUncompressedTraffic = value; }
        }

        public long TotalCompressedTraffic
        {
            get { return totalCompressedTraffic; }
            set { totalCompressedTraffic = value; }
        }
    }
}
