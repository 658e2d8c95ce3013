using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
// The browser runtime's request class, which the client HTTP stack makes (stand-in).
using HttpWebRequest = System.Net.Browser.HttpWebRequest;
using System.Windows;
using System.Windows.Messaging;
using System.IO;

namespace WorkBook.Client.Common
{
    /// <summary>
    /// This is a WebRequestCreate object which is used to replace the "ClientBin" in the URIs 
    /// with the appropriate path based on the web address of the SilverlightContainer.aspx page rather than the xap file.
    /// </summary>
    /// <remarks>As the plugin could be run from either a .xap file, or a web page, this is necessary for some of the internal URI handling to work.</remarks>
	public class WebRequestCreate : IWebRequestCreate
	{
        /// <summary>
        /// Static, so every request from every instance shares one cookie set, and each new
        /// instance replaces it.
        /// </summary>
        private static CookieContainer cookieContainer;

        public static CookieContainer CookieContainer
        {
            get { return cookieContainer; }
        }

        private bool enableGZip;

        public bool EnableGZip
        {
            get { return enableGZip; }
            set { enableGZip = value; }
        }

        private GZipCompressionStatistics gZipCompressionStatistics;

        public GZipCompressionStatistics GZipCompressionStatistics
        {
            // Created on first access.
            get { return gZipCompressionStatistics ?? (gZipCompressionStatistics = new GZipCompressionStatistics()); }
        }

        private string replace;
        private string replaceWith;

        /// <summary>
        /// Initializes a new instance of the <see cref="WebRequestCreate"/> class.
        /// </summary>
        /// <param name="pluginAddress">The actual plug-in address, as retrieved from the parameters.</param>
        /// <param name="pageAddress">The page address.</param>
        public WebRequestCreate(bool activateReplacment, string pluginAddress, string pageAddress)
        {
            if (activateReplacment)
            {
                if (pluginAddress == null) throw new ArgumentNullException("pluginAddress");
                if (pageAddress == null) throw new ArgumentNullException("pageAddress");

                var siteLeft = pluginAddress.Remove(pluginAddress.LastIndexOf('/'));
                string siteRight;
                // A page address ending in .aspx loses its file name; any other address loses only
                // its trailing slashes.
                if (pageAddress.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
                    siteRight = pageAddress.Remove(pageAddress.LastIndexOf('/'));
                else
                    siteRight = pageAddress.TrimEnd('/');

                replace = siteLeft;
                replaceWith = siteRight + "/ClientBin";
            }
            cookieContainer = new CookieContainer();
        }

        /// <summary>
        /// This method creates a web request
        /// </summary>
        public WebRequest Create(Uri uri)
        {
            WebRequest request = null;
            // Without replacement the address is passed through unchanged.
            if (replace == null)
                request = System.Net.Browser.WebRequestCreator.ClientHttp.Create(uri);
            else
                request = System.Net.Browser.WebRequestCreator.ClientHttp.Create(new Uri(uri.AbsoluteUri.Replace(replace, replaceWith)));
            // The client HTTP stack request is wrapped, so callers get the wrapper, not the raw
            // request.
            request = new WorkBookHttpRequest((HttpWebRequest)request, this);
            // Uses a custom header name instead of Accept-Encoding, which the browser stack may
            // not let callers set.
            if (EnableGZip) request.Headers["X-Accept-Encoding"] = "gzip";
            ((HttpWebRequest)request).CookieContainer = cookieContainer;

            return request;
        }
	
	}
}
