/*
 * Fills the report parameters for a row found in JobReqs, setting watermark, layout and language
 * from the row or from defaults, and does nothing when no id is given.
 */
using System;
using System.Linq;
namespace WorkBook.Server.Report.Handlers
{
    public class PurchaseOrderHandler : ReportHandler
    {
        public override void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            if (reportParameterData.FormCtlValueId1 != null)
            {
                var reqId = reportParameterData.FormCtlValueId1 ?? 0;
                // A zero id gets its own message number, different from the one the invoice and
                // price estimate handlers use.
                if (reqId == 0) throw new Exception(dataContext.GetMsgTxt(61600, reportParameterData.LCID));
                var req = dataContext.JobReqs.SingleOrDefault(x => x.ReqId == reqId);
                if (req == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));
                
                // Watermark and layout are independent, so their order here does not matter. A
                // missing watermark is cleared rather than left as passed in.
                if (req.ReportWatermarkId.HasValue)
                    reportParameterData.WatermarkID = req.ReportWatermarkId.Value;
                else
                    reportParameterData.WatermarkID = null;


                if (req.ReportLayoutId.HasValue)
                    reportParameterData.LayoutId = req.ReportLayoutId.Value;
                else
                    reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, req.JobId, null);


                // Language is assigned last, so the errors above are reported in the incoming
                // LCID.
                if (req.LCID != 0)
                    reportParameterData.LCID = req.LCID;
                else
                    reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
            }
        }
    }
}
