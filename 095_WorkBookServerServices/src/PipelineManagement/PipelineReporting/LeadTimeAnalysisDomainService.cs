/*
 * Exposes a single read-only query to authenticated clients in the "Employee" role, returning the
 * PipelineLeadTimeAnalysis table of the base class's data context as an unexecuted query.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess]
    public class LeadTimeAnalysisDomainService : WorkBookDomainService<LeadTimeAnalysisDataClassesDataContext>
    {

        /// <summary>
        /// Returning IQueryable rather than a list lets client filter, sort and paging operators be
        /// composed onto the query, so they run in the database.
        /// </summary>
        public IQueryable<PipelineLeadTimeAnalysi> GetPipelineLeadTimeAnalysis()
        {
            return this.DataContext.PipelineLeadTimeAnalysis;
        }

    }
}
