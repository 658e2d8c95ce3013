using Funq;
using Microsoft.Extensions.Logging;
using ServiceStack;

namespace WorkBook.Report.Server
{
	/// <summary>
	/// The report server's ServiceStack host on ASP.NET, built and started by Global.asax once logging is set up: it
	/// serves the services of this assembly and holds the logger factory that the reports and handlers resolve
	/// (Helpers.GetLoggerFactory, HostContext.Resolve&lt;ILoggerFactory&gt;).
	/// </summary>
	public class ReportServerAppHost : AppHostBase
	{
		readonly ILoggerFactory loggerFactory;

		public ReportServerAppHost(ILoggerFactory loggerFactory) : base("WorkBook Report Server", typeof(Global).Assembly)
		{
			this.loggerFactory = loggerFactory;
		}

		public override void Configure(Container container)
		{
			container.Register(loggerFactory);
		}
	}
}
