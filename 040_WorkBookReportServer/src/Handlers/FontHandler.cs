/*
 * Swaps the fonts in a report for an installed family whose name starts with the requested
 * FontName, keeping each control's size and style. Plain bold text may use a second family, and
 * each subreport gets the same change from a BeforePrint handler.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace WorkBook.Report.Server.Handlers
{
  public class FontHandler : ReportHandler
  {
    public override async Task LayoutLoad(WorkBookReport report, RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
    {
      var fontName = reportParameterData.FontName;
      if (string.IsNullOrWhiteSpace(fontName))
        return;

      // Ordering by name length puts the closest match first, e.g. for "Arial" the family "Arial"
      // comes before "Arial Black".
      var fontFamilies = FontContainer.Instance.GetFonts().Where(x => x.Name.StartsWith(fontName)).OrderBy(x => x.Name.Length);
      if (!fontFamilies.Any())
        return;

      // Support Bold == Black
      var regularFamily = fontFamilies.First();
      FontFamily boldFamily;
      // Uses a separate family whose name ends in Bold, then Black, when the chosen family has no
      // bold style. The shortest name with that suffix is taken.
      if (regularFamily.IsStyleAvailable(FontStyle.Bold))
        boldFamily = regularFamily;
      else
        boldFamily = fontFamilies.FirstOrDefault(x => x.Name.EndsWith("Bold"))
          ?? fontFamilies.FirstOrDefault(x => x.Name.EndsWith("Black"))
          ?? regularFamily;

      UpdateFont(report, regularFamily, boldFamily);
      // Subreport contents are changed in BeforePrint by applying UpdateFont to the subreport's
      // ReportSource each time the event fires.
      foreach (var item in report.AllControls<XRSubreport>())
      {
        item.BeforePrint += (ss, ee) =>
        {
          UpdateFont(((XRSubreport)ss).ReportSource, regularFamily, boldFamily);
        };
      }
    }

    private void UpdateFont(XtraReport report, FontFamily regularFamily, FontFamily boldFamily)
    {
      foreach (var item in report.AllControls<XRControl>())
      {
        var font = item.GetEffectiveFont();
        // Only a style of exactly Bold uses boldFamily; Bold combined with Italic or Underline
        // keeps the regular family.
        if (font.Style == FontStyle.Bold)
          item.Font = new Font(boldFamily, font.Size, font.Style);
        else
          item.Font = new Font(regularFamily, font.Size, font.Style);
      }
    }

  }
}
