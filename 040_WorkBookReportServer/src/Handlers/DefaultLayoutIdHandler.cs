/*
 * Before load, picks a layout when none was requested, choosing among active RepLayouts rows for
 * the report that are either shared (null CompId) or belong to the active company.
 */
using System.Threading.Tasks;
using System.Web;
using System.Linq;

namespace WorkBook.Report.Server.Handlers
{
  public sealed class DefaultLayoutIdHandler : ReportHandler
  {
    public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext,  HttpContext httpContext)
    {
      if (!reportParameterData.LayoutId.HasValue)
      {
        // Sorting on CompId != null descending puts company-specific layouts ahead of shared ones;
        // First throws when no layout qualifies.
        reportParameterData.LayoutId = dataContext.RepLayouts
            .Where(x => x.IsActive == true 
                     && (x.CompId == null || x.CompId == reportParameterData.ActiveCompId) 
                     && x.RepId == reportParameterData.RepId)
            .OrderByDescending(x => x.CompId != null)
            .Select(x => x.LayoutId)
            .First();
      }
    }
  }
}
