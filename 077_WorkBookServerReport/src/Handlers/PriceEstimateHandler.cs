/*
 * Fills the report parameters for a price estimate from its JobPrices row: layout, watermark and
 * language each come from the row when set, otherwise from a default.
 */
using System;
using System.Linq;

namespace WorkBook.Server.Report.Handlers
{
    public sealed class PriceEstimateHandler : ReportHandler
    {
        public override void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            // Unlike the invoice and purchase order handlers, a missing id is not skipped: null
            // becomes 0 and throws the localized error.
            var priceId = reportParameterData.FormCtlValueId1 ?? 0;
            if (priceId == 0) throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));
            var price = dataContext.JobPrices.SingleOrDefault(x => x.PriceId == priceId);
            if (price == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

            // The default layout is looked up with no type argument.
            if (price.ReportLayoutId.HasValue)
                reportParameterData.LayoutId = price.ReportLayoutId.Value;
            else
                reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, price.JobId, null);


            if (price.ReportWatermarkId.HasValue)
                reportParameterData.WatermarkID = price.ReportWatermarkId.Value;
            else
                reportParameterData.WatermarkID = null;


            // An LCID of 0 falls back to the requesting user's report LCID.
            if (price.LCID != 0)
                reportParameterData.LCID = price.LCID;
            else
                reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
        }
    }
}
