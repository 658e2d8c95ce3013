using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace WorkBook.Report.Server
{
    /// <summary>
    /// The cover page that FrontpageHandler puts before a PDF report: the report's name, the user and the
    /// print time (parameters ReportName, User, Printed), then one line per report option (the Name and
    /// Value columns of its data source). Written for the build in its plainest form (the first commit
    /// lacks the report), from FrontpageHandler's calls.
    /// </summary>
    public class FrontpageReport : XtraReport
    {
        public FrontpageReport()
        {
            this.Parameters.Add(new Parameter { Name = "ReportName", Visible = false });
            this.Parameters.Add(new Parameter { Name = "User", Visible = false });
            this.Parameters.Add(new Parameter { Name = "Printed", Visible = false });

            var header = new ReportHeaderBand { Name = "ReportHeader", HeightF = 120 };
            header.Controls.Add(Bound(new XRLabel { Name = "ReportName", LeftF = 0, TopF = 0, WidthF = 650, HeightF = 40, Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold) }, "Parameters.ReportName"));
            header.Controls.Add(Bound(new XRLabel { Name = "User", LeftF = 0, TopF = 50, WidthF = 650, HeightF = 23 }, "Parameters.User"));
            header.Controls.Add(Bound(new XRLabel { Name = "Printed", LeftF = 0, TopF = 75, WidthF = 650, HeightF = 23 }, "Parameters.Printed"));

            var detail = new DetailBand { Name = "Detail", HeightF = 25 };
            detail.Controls.Add(Bound(new XRLabel { Name = "Name", LeftF = 0, TopF = 0, WidthF = 250, HeightF = 23 }, "Name"));
            detail.Controls.Add(Bound(new XRLabel { Name = "Value", LeftF = 260, TopF = 0, WidthF = 390, HeightF = 23 }, "Value"));

            this.Bands.AddRange(new Band[] { new TopMarginBand { Name = "TopMargin" }, header, detail, new BottomMarginBand { Name = "BottomMargin" } });
        }

        private static XRLabel Bound(XRLabel label, string dataMember)
        {
            label.DataBindings.Add(new XRBinding("Text", null, dataMember));
            return label;
        }
    }
}
