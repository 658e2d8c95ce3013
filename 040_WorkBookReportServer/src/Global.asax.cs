/*
 * Starts the report server when the ASP.NET application starts and shuts down its logging when the
 * application ends. Application_Start switches the TLS protocol when configured, registers the
 * ServiceStack license and builds a dependency-injection container whose logging writes to the
 * report database. It keeps that container's logger factory in a field and passes it to the
 * ServiceStack app host. Application_End uses the same stored factory to log the shutdown reason
 * and then disposes it, so Application_Start must have run first.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Configuration;
using System.Net;
using System.Web;
using System.Web.Hosting;
using WorkBook.Utility.Logging;

namespace WorkBook.Report.Server
{
	public class Global : HttpApplication
	{
		ILoggerFactory loggerFactory;

		protected void Application_Start()
		{
			//We need to enable TLS 1.2 for Report Server on VMs using the address for connecting to WorkBook Server
			if (bool.TryParse(ConfigurationManager.AppSettings.Get("EnableTLS"), out bool enableTls) && enableTls)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			}

			Licensing.RegisterLicense("YOUR_SERVICESTACK_LICENSE_KEY");

			var serviceProvider = new ServiceCollection()
				.AddLogging(builder => builder
					.AddReportDatabaseLogger(Helpers.GetConnectionStringForLogging())
					.SetMinimumLevel(ParsedLogLevel(LogLevel.Information)))
				.BuildServiceProvider();

			loggerFactory = serviceProvider.GetService<ILoggerFactory>();

			var logger = loggerFactory.CreateLogger<Global>();
			logger.LogInformation("Workbook Report Server starting");

			var appHost = new ReportServerAppHost(loggerFactory);
			appHost.Init();
		}

		protected void Application_BeginRequest(Object src, EventArgs e)
		{ }

		protected void Application_End()
		{
			var logger = loggerFactory.CreateLogger<Global>();
			logger.LogInformation("Workbook Report Server shut down : {shutdownReason}", HostingEnvironment.ShutdownReason);
			// Disposing the factory also disposes its logging providers, so nothing should log
			// through it after this line.
			loggerFactory.Dispose();
		}

		protected void Application_EndRequest(Object src, EventArgs e)
		{ }

		/// <summary>
		/// Parses ProductionLogLevel without regard to case: for example, "warning" gives
		/// LogLevel.Warning, and a missing or unrecognised value falls back to the given default,
		/// which is Information here.
		/// </summary>
		static LogLevel ParsedLogLevel(LogLevel defaultLevel) =>
			Enum.TryParse(ConfigurationManager.AppSettings["ProductionLogLevel"], true, out LogLevel chosenLevel)
				? chosenLevel
				: defaultLevel;
	}
}
