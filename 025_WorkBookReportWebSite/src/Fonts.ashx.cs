/*
 * Writes the names of the fonts held by the report server's FontContainer to the response as a
 * JSON array of strings.
 */
using System;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Report.Server;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;

namespace WorkBook.Report.WebSite
{
    public class Fonts : IHttpHandler
    {
        private readonly ILogger logger;

        public Fonts()
        {
            // Resolved through ServiceStack's HostContext, so the app host must have registered
            // ILoggerFactory before this handler is built; IsReusable is false, so this runs for
            // every request.
            logger = HostContext.Resolve<ILoggerFactory>().CreateLogger<Fonts>();
        }

        public void ProcessRequest(HttpContext context)
        {
            try
            {
                // Ensure the fonts are loaded            
                var fonts = FontContainer.Instance.GetFonts().Select(x => x.Name).ToArray();
                JavaScriptSerializer js = new JavaScriptSerializer();
                context.Response.Write(js.Serialize(fonts));
            }
            catch (OutOfMemoryException e)
            {
                // Only out-of-memory failures are caught; they are logged and the response is left
                // with no body, while other exceptions propagate.
                logger.LogError(e, "Out of memory exception while trying to get the fonts on the report server");
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
