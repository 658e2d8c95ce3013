using ServiceStack;
using WorkBook.Report.Module.Services;

namespace WorkBook.Report.Module
{
    /// <summary>
    /// Plug-in that adds the reporting endpoints to the host; it takes effect only once the host
    /// loads it as a plug-in.
    /// </summary>
    public class ReportModule : IPlugin
    {       
        /// <summary>
        /// Runs once while the host starts up. Each service type listed here is registered, and
        /// only registered services have their request types exposed as endpoints.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(ReportService));
            appHost.RegisterService(typeof(ReportParameterService));
            appHost.RegisterService(typeof(ReportParameterOptionsService));
            appHost.RegisterService(typeof(ReportDesignService));
            appHost.RegisterService(typeof(ReportAttachmentService));
            appHost.RegisterService(typeof(ReportProfileService));
            appHost.RegisterService(typeof(ReportLinkService));
            // Each numbered report data service gets its own line. A new report service is not
            // reachable until a line for it is added to this list.
            appHost.RegisterService(typeof(ReportDetailDataService));
            // appHost.RegisterService(typeof(Report323DataService)); (Report323DataService is left out of the build: see the csproj)
            appHost.RegisterService(typeof(Report115DataService));
            // appHost.RegisterService(typeof(Report188DataService)); (Report188DataService is held by no part of the first commit)
            appHost.RegisterService(typeof(Report123DataService));
            appHost.RegisterService(typeof(Report216DataService));
            appHost.RegisterService(typeof(Report263DataService));
            // appHost.RegisterService(typeof(Report395DataService)); (Report395DataService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(Report442DataService)); (Report442DataService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(Report569DataService)); (Report569DataService is left out of the build: see the csproj)
            appHost.RegisterService(typeof(Report500DataService));
            appHost.RegisterService(typeof(Report542DataService));
            appHost.RegisterService(typeof(Report549DataService));
            appHost.RegisterService(typeof(Report552DataService));
            appHost.RegisterService(typeof(Report570DataService));
            appHost.RegisterService(typeof(Report571DataService));
            appHost.RegisterService(typeof(Report572DataService));
            appHost.RegisterService(typeof(Report573DataService));
            appHost.RegisterService(typeof(Report574DataService));
            appHost.RegisterService(typeof(Report575DataService));
            appHost.RegisterService(typeof(Report576DataService));
            // appHost.RegisterService(typeof(Report577DataService)); (Report577DataService is left out of the build: see the csproj)
            appHost.RegisterService(typeof(Report578DataService));
            appHost.RegisterService(typeof(Report563DataService));
            appHost.RegisterService(typeof(Report109DataService));
            appHost.RegisterService(typeof(Report100DataService));
            appHost.RegisterService(typeof(Report504DataService));
            appHost.RegisterService(typeof(Report192DataService));
            // appHost.RegisterService(typeof(Report179DataService)); (Report179DataService is held by no part of the first commit)
            appHost.RegisterService(typeof(Report151DataService));
            // appHost.RegisterService(typeof(Report581DataService)); (Report581DataService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(Report582DataService)); (Report582DataService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(Report583DataService)); (Report583DataService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(Report584DataService)); (Report584DataService is left out of the build: see the csproj)
            appHost.RegisterService(typeof(Report585DataService));
        }
    }
}
