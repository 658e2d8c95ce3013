/*
 * Styles a spreadsheet range as a header: bold font, horizontally centered text, and a fully
 * opaque gray fill.
 */
using System.Windows.Media;
using DevExpress.Spreadsheet;

namespace WorkBook.Server.Shared
{
    public class SpreadsheetHelper
    {
        public static void ApplyHeaderStyle(DevExpress.Spreadsheet.Range range) {
            range.Font.Bold = true;
            range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            range.FillColor = Color.FromArgb(255, 242, 242, 242);
        }

    }
}
