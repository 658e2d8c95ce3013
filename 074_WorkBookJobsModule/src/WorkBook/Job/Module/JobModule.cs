/*
 * Registers the job, job file, job expenditure and job virtualization services with the
 * ServiceStack host when this plugin is loaded, so their request handlers become reachable.
 */
using ServiceStack;
using WorkBook.Job.Module.Services;
using WorkBook.Job.Module.Services.Expenditure;

namespace WorkBook.Job.Module
{
    public class JobModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(JobService));
            appHost.RegisterService(typeof(JobFileService));
            appHost.RegisterService(typeof(JobExpenditureService));
            appHost.RegisterService(typeof(JobVirtualizationService));
        }
    }
}
