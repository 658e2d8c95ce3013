/*
 * Exposes CubeProjectData rows to authenticated Employee-role clients through a single query,
 * served by the OLAP data context.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Development.Olap
{
    // Implements application logic using the OlapDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class OlapDomainService : WorkBookDomainService<OlapDataClassesDataContext>
    {
        public IQueryable<CubeProjectData> GetCubeProjectData()
        {
            // Returned unfiltered, so any filter a client adds is run by the database.
            return this.DataContext.CubeProjectDatas;
        }
    }
}
