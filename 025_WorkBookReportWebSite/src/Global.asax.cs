/*
 * Sets up the report web site and guards its requests. At start it turns off report scripts,
 * builds a logger factory that writes to the report database at a configurable minimum level, can
 * force TLS 1.2, points the DevExpress viewer and designer storage at Azure when Azure
 * compatibility is on, limits report serialization formats, and then starts the ServiceStack app
 * host with that factory. Each request first passes Application_BeginRequest, which answers 401
 * unless the handler file name is on the allow list or the ServiceStack request is authenticated.
 * Application_End logs the shutdown reason and disposes the factory built at start.
 */
using DevExpress.Security.Resources;
using DevExpress.XtraReports.Security;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web.Azure.ReportDesigner;
using DevExpress.XtraReports.Web.Azure.WebDocumentViewer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.UI;
using WorkBook.Report.Server;
using WorkBook.Utility.Logging;

namespace WorkBook.Report.WebSite
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// These paths are the only ones served without an authenticated session, so each must
        /// check its own single-use token. The match is a case-insensitive comparison with the file name of the handler path.
        /// </summary>
        private readonly HashSet<string> allowedPaths = new HashSet<string>() { "Export.ashx", "Document.aspx", "PDF.aspx", "PDFExport.ashx", "PDFExportZip.ashx", "ServerHealth.ashx", "Waiting.html" };
        /// <summary>
        /// Created in Application_Start and disposed in Application_End, so both events share this
        /// one instance.
        /// </summary>
        private ILoggerFactory loggerFactory;

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            IRequest request = HostContext.GetCurrentRequest();

            // A request whose handler file name is a listed name passes through here even when
            // unauthenticated. Every other path needs an authenticated user.
            string handlerFileName = VirtualPathUtility.GetFileName(Context.Request.FilePath);
            // Only the file name is compared, so the folder does not matter. For example
            // "/report/PDF.aspx" and "/report/x/pdf.ASPX" both give a name that matches
            // "PDF.aspx", while "/report/Designer.aspx" must have an authenticated request.
            if (!allowedPaths.Any(x => string.Equals(handlerFileName, x, StringComparison.OrdinalIgnoreCase)) && !request.IsAuthenticated())
            {
                Context.Response.StatusCode = 401;
                // CompleteRequest skips the rest of the pipeline, so the handler never runs and
                // the client gets only the 401.
                CompleteRequest();
                return;
            }
        }

        protected void Application_Start(object sender, EventArgs e)
        {
            // Sets script execution for every DevExpress report in the process to Deny.
            ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);

            //Add Logging
            this.loggerFactory = new ServiceCollection()
                .AddLogging(builder => builder.AddReportDatabaseLogger(Helpers.GetConnectionStringForLogging()).SetMinimumLevel(ParsedLogLevel(LogLevel.Information)))
                .BuildServiceProvider()
                .GetService<ILoggerFactory>();

            this.loggerFactory.CreateLogger<Global>().LogInformation("Workbook Report Website starting");

            bool enableTLS = false;
            // If EnableTLS is missing or is not a boolean, TryParse leaves the value false and the
            // protocol setting is left alone.
            bool.TryParse(ConfigurationManager.AppSettings.Get("EnableTLS"), out enableTLS);
            if (enableTLS)
            {
                // Assigning the property replaces the whole set, so outgoing connections from this
                // process use TLS 1.2 only.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }

            if (DevExpress.Utils.AzureCompatibility.Enable)
            {
                // If no connection string is found, the viewer and designer keep their default
                // storage.
                var webDocumentViewerConnectionString = Helpers.GetConnectionString(Context);
                if (webDocumentViewerConnectionString != null)
                {
                    AzureWebDocumentViewerContainer.UseAzureEnvironment(webDocumentViewerConnectionString);
                    AzureReportDesignerContainer.UseAzureEnvironment(webDocumentViewerConnectionString);
                }
            }

            // Report resources may only be serialized in the Xml and Code formats.
            AccessSettings.ReportingSpecificResources.SetRules(SerializationFormatRule.Allow(SerializationFormat.Xml, SerializationFormat.Code));
            // The app host starts last, after logging, protocol and storage settings are in place.
            new ReportWebsiteAppHost(this.loggerFactory).Init();
        }

        protected void Application_End()
        {
            this.loggerFactory.CreateLogger<Global>().LogInformation("Workbook Report Website shut down : {shutdownReason}", System.Web.Hosting.HostingEnvironment.ShutdownReason);
            this.loggerFactory.Dispose();
        }

        private static LogLevel ParsedLogLevel(LogLevel defaultLevel)
        {
            // The parse ignores case, so "warning" gives LogLevel.Warning. Enum.TryParse also
            // accepts numeric text such as "3". A missing or unknown value returns the default,
            // which the caller passes as Information.
            if (Enum.TryParse(ConfigurationManager.AppSettings["ProductionLogLevel"], true, out LogLevel logLevel))
            {
                return logLevel;
            }

            return defaultLevel;
        }
    }
}
