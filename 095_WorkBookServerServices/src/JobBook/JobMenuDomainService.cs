using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The job menu (the client's JobMenuDomainContext): the number of jobs.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class JobMenuDomainService : WorkBookDomainService<JobBookDataClassesDataContext>
    {
        [Invoke]
        public int GetTotalJobCount()
        {
            return this.DataContext.Jobs.Count();
        }
    }
}
