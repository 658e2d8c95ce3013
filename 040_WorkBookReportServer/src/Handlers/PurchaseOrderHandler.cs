/*
 * Sets up a purchase order report before it loads. It reads the requisition named by
 * FormCtlValueId1 and copies its watermark, layout and language onto the shared RepParmData. When
 * no id is given, the parameters are left as they are. The method does no asynchronous work and
 * returns a completed task.
 */
namespace WorkBook.Report.Server.Handlers
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Web;
    
    using DevExpress.XtraReports.UI;

    using ServiceStack.Data;
    using ServiceStack.OrmLite;

    public class PurchaseOrderHandler : ReportHandler
    {
        public override Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            if (reportParameterData.FormCtlValueId1 != null)
            {
                var reqId = reportParameterData.FormCtlValueId1 ?? 0;
                // An id of 0 is rejected with its own message; an unknown id falls through to the
                // not-found message below.
                if (reqId == 0) throw new Exception(dataContext.GetMsgTxt(61600, reportParameterData.LCID));

                var requisition = dataContext.JobReqs.SingleOrDefault(x => x.ReqId == reqId);
                if (requisition == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));
                
                if (requisition.ReportWatermarkId != null) reportParameterData.WatermarkID = requisition.ReportWatermarkId.Value;
                else reportParameterData.WatermarkID = null;

                if (requisition.ReportLayoutId != null) reportParameterData.LayoutId = requisition.ReportLayoutId.Value;
                else reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, requisition.JobId, null);
                
                // An LCID of 0 means the requisition has no language, so the user's report
                // language is used; Single throws if UID matches no Ress row.
                if (requisition.LCID != 0) reportParameterData.LCID = requisition.LCID;
                else reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
            }

            // A completed task is returned here because the method is not async.
            return Task.CompletedTask;
        }
    }
}
