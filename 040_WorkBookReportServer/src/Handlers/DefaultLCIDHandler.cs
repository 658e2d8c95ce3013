/*
 * Before load, a missing LCID is filled from the Resses row whose RessID matches UID; requests
 * without a UID keep their LCID as given.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace WorkBook.Report.Server.Handlers
{
  public class DefaultLCIDHandler : ReportHandler
  {
    public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
    {
      if (reportParameterData.UID != null)
      {
        if (reportParameterData.LCID == null)
        {
          // Single throws unless exactly one Ress row matches the UID.
          reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
        }
      }

    }
  }
}
