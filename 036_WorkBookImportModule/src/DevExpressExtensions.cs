/*
 * Copies import settings from an import request onto DevExpress spreadsheet options, giving CSV
 * and TXT imports the same encoding, delimiter and culture. It also inspects each column of a
 * filled worksheet range and rewrites its first cells as text when sampled text values are at
 * least as common as other values.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet.Import;
using System;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;

namespace WorkBook.Import.Module;

public static class DevExpressExtensions
{
    /// <summary>
    /// Both arguments are required. A missing encoding falls back to UTF-8, a missing separator to
    /// ';' and a missing culture to the invariant culture.
    /// </summary>
    public static void Set(this DocumentOptions dest, IImportOptions src)
    {
        if (dest == null) throw new ArgumentNullException(nameof(dest));
        if (src == null) throw new ArgumentNullException(nameof(src));

        if (src.Encoding != null)
        {
            dest.Import.Csv.Encoding = DXEncoding.GetEncoding(src.Encoding) ?? System.Text.Encoding.UTF8;
            dest.Import.Txt.Encoding = DXEncoding.GetEncoding(src.Encoding) ?? System.Text.Encoding.UTF8;
        }
        else
        {
            dest.Import.Csv.Encoding = System.Text.Encoding.UTF8;
            dest.Import.Txt.Encoding = System.Text.Encoding.UTF8;
        }

        // The chained assignment gives CSV and TXT the same delimiter.
        dest.Import.Csv.Delimiter = dest.Import.Txt.Delimiter = src.Seperator ?? ';';

        if (src.Culture != null)
        {
            dest.Import.Csv.Culture = System.Globalization.CultureInfo.GetCultureInfo(src.Culture) ?? System.Globalization.CultureInfo.InvariantCulture;
            dest.Import.Txt.Culture = System.Globalization.CultureInfo.GetCultureInfo(src.Culture) ?? System.Globalization.CultureInfo.InvariantCulture;
        }
        else
        {
            dest.Import.Csv.Culture = System.Globalization.CultureInfo.InvariantCulture;
            dest.Import.Txt.Culture = System.Globalization.CultureInfo.InvariantCulture;
        }
    }

    public static void CorrectColumnTypes(this Worksheet activeWorksheet, CellRange exportRange, bool hasHeaders, bool forceTextColumn = false)
    {
        // Each column from LeftColumnIndex to RightColumnIndex inclusive is judged on its own.
        for (var i = exportRange.LeftColumnIndex; i <= exportRange.RightColumnIndex; i++)
        {
            var count_strings = 0;
            var count_other = 0;
            var column_is_strings = false;

            if (forceTextColumn == false)
            {
                // Sampling skips the header row when hasHeaders is set and stops at TopRowIndex +
                // 100 or the range bottom, whichever is smaller. For example, with top 0, bottom
                // 500 and headers, rows 1 to 100 are sampled. A range holding only a header row
                // samples nothing, so the column stays unchanged unless forceTextColumn is set.
                for (var j = exportRange.TopRowIndex + (hasHeaders ? 1 : 0); j <= Math.Min(exportRange.TopRowIndex + 100, exportRange.BottomRowIndex); j++)
                {
                    if (activeWorksheet[j, i].Value.Type == CellValueType.Text)
                    {
                        count_strings++;
                    }
                    else
                    {
                        count_other++;
                    }

                    // The flag follows the running count, so after sampling it reflects all
                    // sampled cells.
                    column_is_strings = count_strings >= count_other;
                }
            }
            else
            {
                column_is_strings = true;
            }

            // A tie counts as text, for example 5 text cells against 5 number cells.
            if (column_is_strings)
            {
                // Rewriting stops at TopRowIndex + 10, so with top 0 and headers only rows 1 to 10
                // change.
                for (var j = exportRange.TopRowIndex + (hasHeaders ? 1 : 0); j <= Math.Min(exportRange.TopRowIndex + 10, exportRange.BottomRowIndex); j++)
                {
                    // Each value is turned into its string form and stored back as a text cell
                    // value.
                    activeWorksheet[j, i].Value = CellValue.FromObject((string)Convert.ChangeType(activeWorksheet[j, i].Value.ToObject(), typeof(string)));
                }
            }
        }
    }
}
