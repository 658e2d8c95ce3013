// Stand-in for DevExpress's report document building (DevExpress.XtraReports.Native) (no registry serves
// DevExpress): prints the bands over the data rows onto pages of the report's paper size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One laid-out page: text items placed in hundredths of an inch.</summary>
    public class ReportPage
    {
        internal ReportPage(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }

        public float Height { get; }

        public List<ReportTextItem> Items { get; } = new List<ReportTextItem>();

        /// <summary>The report that laid the page out (its watermark marks the page).</summary>
        internal XtraReport Report { get; set; }
    }

    public class ReportTextItem
    {
        public RectangleF Bounds { get; set; }

        public string Text { get; set; }

        public Font Font { get; set; }
    }
}

namespace DevExpress.XtraReports.Native
{
    internal sealed class ReportDocument
    {
        public List<ReportPage> Pages { get; } = new List<ReportPage>();
    }

    /// <summary>
    /// Only report header, detail, report footer, page header and page footer bands are printed in
    /// this stub, and margin bands give just their heights, whereas DevExpress also prints group
    /// headers and footers, detail report bands and the other band kinds.
    /// </summary>
    internal sealed class ReportLayouter
    {
        private readonly XtraReport report;
        private readonly ReportDocument document = new ReportDocument();
        private readonly float pageWidth;
        private readonly float pageHeight;
        private readonly float topMargin;
        private readonly float bottomMargin;
        private ReportPage page;
        private float y;

        public ReportLayouter(XtraReport report)
        {
            this.report = report;
            var size = PaperSize(report.PaperKind);
            pageWidth = report.Landscape ? size.Height : size.Width;
            pageHeight = report.Landscape ? size.Width : size.Height;
            topMargin = report.Bands.Cast<Band>().OfType<TopMarginBand>().FirstOrDefault()?.HeightF ?? report.Margins.Top;
            bottomMargin = report.Bands.Cast<Band>().OfType<BottomMarginBand>().FirstOrDefault()?.HeightF ?? report.Margins.Bottom;
        }

        public ReportDocument Layout()
        {
            NewPage();
            if (report.RaiseBeforePrint())
                PrintReportBody(report, report.Margins.Left, new object[] { null });
            report.RaiseAfterPrint();
            PrintPageFooter();
            return document;
        }

        /// <summary>Prints a report's bands (header, detail per row, footer) at the current position, shifted by x.</summary>
        private void PrintReportBody(XtraReport source, float x, IList<object> parentRow)
        {
            var bands = source.Bands.Cast<Band>().ToList();
            var rows = Rows(source).ToList();
            foreach (var band in bands.OfType<ReportHeaderBand>())
                PrintBand(source, band, x, rows.FirstOrDefault());
            foreach (var row in rows)
                foreach (var band in bands.OfType<DetailBand>())
                    PrintBand(source, band, x, row);
            foreach (var band in bands.OfType<ReportFooterBand>())
                PrintBand(source, band, x, rows.LastOrDefault());
        }

        private void PrintBand(XtraReport source, Band band, float x, object row)
        {
            if (!band.Visible || !band.RaiseBeforePrint())
                return;
            if (y + band.HeightF > pageHeight - bottomMargin && y > topMargin)
            {
                PrintPageFooter();
                NewPage();
            }
            var top = y;
            var extra = 0f;
            foreach (XRControl control in band.Controls)
                extra = Math.Max(extra, PrintControl(source, control, x, top, row));
            y = top + Math.Max(band.HeightF, extra);
            band.RaiseAfterPrint();
        }

        /// <summary>Prints a control; returns how far below the band's top it reached.</summary>
        private float PrintControl(XtraReport source, XRControl control, float x, float top, object row)
        {
            if (!control.Visible)
                return 0;
            // Only bindings to Text are applied in this stub, whereas DevExpress also sets the
            // other properties a control binds.
            foreach (XRBinding binding in control.DataBindings)
            {
                if (string.IsNullOrEmpty(binding.PropertyName) || binding.PropertyName == "Text")
                    control.Text = binding.Format(Value(source, row, binding.DataMember));
            }
            if (!control.RaiseBeforePrint())
                return 0;

            if (control is XRSubreport subreport)
            {
                subreport.CheckReportSource();
                var sub = subreport.ReportSource;
                if (sub == null)
                    return 0;
                var saved = y;
                y = top + subreport.TopF;
                if (sub.RaiseBeforePrint())
                    PrintReportBody(sub, x + subreport.LeftF, new[] { row });
                sub.RaiseAfterPrint();
                var reached = y - top;
                // The page may have turned inside the subreport; the band continues below it.
                if (y < saved) y = saved;
                subreport.RaiseAfterPrint();
                return reached;
            }

            if (!string.IsNullOrEmpty(control.Text) && !(control is Band))
            {
                // Text is not measured here, so an item keeps its control's bounds whatever its
                // length, whereas DevExpress enlarges controls whose CanGrow is set to fit their
                // text.
                page.Items.Add(new ReportTextItem
                {
                    Bounds = new RectangleF(x + control.LeftF, top + control.TopF, control.WidthF, control.HeightF),
                    Text = control.Text,
                    Font = control.GetEffectiveFont(),
                });
            }
            var bottom = control.TopF + control.HeightF;
            foreach (XRControl child in control.Controls)
                bottom = Math.Max(bottom, control.TopF + PrintControl(source, child, x + control.LeftF, top + control.TopF, row));
            control.RaiseAfterPrint();
            return bottom;
        }

        private void NewPage()
        {
            page = new ReportPage(pageWidth, pageHeight);
            document.Pages.Add(page);
            y = topMargin;
            foreach (var band in report.Bands.Cast<Band>().OfType<PageHeaderBand>())
                PrintBand(report, band, report.Margins.Left, null);
        }

        private void PrintPageFooter()
        {
            var footers = report.Bands.Cast<Band>().OfType<PageFooterBand>().ToList();
            if (footers.Count == 0)
                return;
            y = pageHeight - bottomMargin - footers.Sum(f => f.HeightF);
            var current = page;
            foreach (var band in footers)
            {
                var top = y;
                foreach (XRControl control in band.Controls)
                    PrintControl(report, control, report.Margins.Left, top, null);
                y = top + band.HeightF;
            }
            page = current;
        }

        /// <summary>The rows of the report's data source (one empty row when it has none).</summary>
        private static IEnumerable<object> Rows(XtraReport source)
        {
            var data = source.DataSource;
            if (data is DataSet set)
                data = string.IsNullOrEmpty(source.DataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[source.DataMember];
            switch (data)
            {
                case null:
                    return new object[] { null };
                case DataTable table:
                    return table.Rows.Cast<DataRow>();
                case DataView view:
                    return view.Cast<DataRowView>().Select(v => (object)v.Row);
                case string _:
                    return new[] { data };
                case IEnumerable list:
                    return list.Cast<object>();
                default:
                    return new[] { data };
            }
        }

        /// <summary>A data member's value: "Parameters.Name" from the parameters, else a column or property of the row.</summary>
        private static object Value(XtraReport source, object row, string member)
        {
            if (string.IsNullOrEmpty(member))
                return null;
            if (member.StartsWith("Parameters.", StringComparison.Ordinal))
            {
                var name = member.Substring("Parameters.".Length);
                for (var r = source; r != null; r = r.Parent?.RootReport)
                {
                    var parameter = r.Parameters[name];
                    if (parameter != null)
                        return parameter.Value;
                }
                return null;
            }
            if (row is DataRow dataRow)
            {
                var columns = dataRow.Table.Columns;
                if (columns.Contains(member))
                    return dataRow[member];
                var last = member.Substring(member.LastIndexOf('.') + 1);
                return columns.Contains(last) ? dataRow[last] : null;
            }
            if (row == null)
                return null;
            object value = row;
            foreach (var part in member.Split('.'))
            {
                if (value == null)
                    return null;
                var property = TypeDescriptor.GetProperties(value).Find(part, true);
                if (property == null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        /// <summary>The paper size in hundredths of an inch.</summary>
        private static SizeF PaperSize(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.A3: return new SizeF(1169, 1654);
                case PaperKind.A4: return new SizeF(827, 1169);
                case PaperKind.A5: return new SizeF(583, 827);
                case PaperKind.Legal: return new SizeF(850, 1400);
                case PaperKind.Executive: return new SizeF(725, 1050);
                // Every other paper kind, Custom included, gets Letter size here, whereas
                // DevExpress uses each kind's own size and, for Custom, the report's PageWidth and
                // PageHeight.
                default: return new SizeF(850, 1100);
            }
        }
    }
}
