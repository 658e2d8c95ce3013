/*
 * Returns every report 552 row from GetResourceEntities with no residence id and no input
 * parameters read, sorted in the rewritten query by resource name, then employment start and end
 * day names, then leave type description.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Report.Logic.Services;
// using WorkBook.Report.Module.Templates.Report552.Mapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// Callers must be authenticated and hold the Employee role.
    /// </summary>
    [ServiceStack.Authenticate]
    [ServiceStack.RequiredRole("Employee")]
    public class Report552DataService : TemplateReportService
    {
        public async Task<List<Report552DTO>> Get(Report552DataRequest request)
        {
            return await GetDTO<Report552DTO>()
                .SetRewriteQuery(query => query
                    .OrderBy(x => x.ResourceName)
                    .ThenBy(x => x.EmploymentStartDayName)
                    .ThenBy(x => x.EmploymentEndDayName)
                    .ThenBy(x => x.LeaveTypeDescription)
                )
                .GetResourceEntities();
        }
    }
}
