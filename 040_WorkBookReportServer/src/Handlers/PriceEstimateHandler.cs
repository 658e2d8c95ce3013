/*
 * Sets up a price estimate report before it loads. It reads the estimate named by FormCtlValueId1
 * and copies its layout, watermark and language onto the shared RepParmData, falling back to
 * defaults where the estimate leaves them unset.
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
    
    public sealed class PriceEstimateHandler : ReportHandler
    {
        public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            // Unlike the other handlers, a missing id is not skipped: null becomes 0 and raises
            // the error.
            var priceId = reportParameterData.FormCtlValueId1 ?? 0;
            if (priceId == 0) throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));

            var price = dataContext.JobPrices.SingleOrDefault(x => x.PriceId == priceId);
            if (price == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

            if (price.ReportLayoutId != null) reportParameterData.LayoutId = price.ReportLayoutId.Value;
            else reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, price.JobId, null);

            if (price.ReportWatermarkId != null) reportParameterData.WatermarkID = price.ReportWatermarkId.Value;
            else reportParameterData.WatermarkID = null;

            // An LCID of 0 falls back to the requesting user's report language; this step comes
            // last, so earlier errors use the caller's LCID.
            if (price.LCID != 0) reportParameterData.LCID = price.LCID;
            else reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
        }
    }
}
