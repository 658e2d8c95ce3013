/*
 * Checks the CSV parsing that the CallaNo imports use. Rows from several uploaded files are read
 * past each file's header and mapped by column into creditor invoice import details. A single
 * unparsable value fails the whole parse with an exception that carries that value.
 */
using System.IO;
using System.Text;
using ServiceStack.Web;
using WorkBook.CallaNo.Module.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using Xunit;
using static WorkBook.CallaNo.Module.Extensions.CallaNoFileImportExtensions;

namespace WorkBook.Tests.CallaNoModule;

// The CSV reading that the CallaNo imports rest on (no import handler is built yet).
public class CallaNoFileImportTests
{
    /// <summary>
    /// An in-memory upload that serves the given text as a UTF-8 stream, so the parser reads it the
    /// way it reads a posted CSV file.
    /// </summary>
    private sealed class CsvFile(string text) : IHttpFile
    {
        public string Name => "file";
        public string FileName => "import.csv";
        public long ContentLength => text.Length;
        public string ContentType => "text/csv";
        public Stream InputStream { get; } = new MemoryStream(Encoding.UTF8.GetBytes(text));
    }

    /// <summary>
    /// Fourteen semicolon-separated columns, which the rows below fill in the same order. The
    /// second column is therefore the order number, the tenth the total and the eleventh the job.
    /// </summary>
    private const string Header = "a;order;b;spot;supplier;supplierId;invoice;date;currency;total;job;activity;gross;net\n";

    [Fact]
    public void Rows_of_all_files_are_mapped_by_column_after_the_header_and_a_bad_row_fails_the_whole_import()
    {
        var lines = new IHttpFile[]
        {
            new CsvFile(Header + "x;B-1;y;S1;M\u00e9di\u00e1 \u00d8st;7;INV-1;2026-03-01;DKK;125.50;42;Print;100.25;90\n"),
            new CsvFile(Header + "x;B-2;y;S2;Media B;8;INV-2;2026-03-02;EUR;10;;Radio;10;9\n")
        }.ParseCSVFiles<CallaNoCreditorInvoiceImportDetail, CallaNoCreditorInvoiceCSVMapping>(';');

        Assert.Equal(new[] { "B-1", "B-2" }, lines.ConvertAll(x => x.CallaNoOrderNumber));
        Assert.Equal(125.50m, lines[0].TotalInvoiceAmount);
        // The accented letters of the UTF-8 file are read as they stand.
        Assert.Equal("M\u00e9di\u00e1 \u00d8st", lines[0].SupplierName);
        Assert.Equal(42, lines[0].JobId);
        // The second row's job column is empty, and it maps to a null job id instead of failing
        // the row.
        Assert.Null(lines[1].JobId);

        var bad = Assert.Throws<CallaNoFileParsingException>(() => new IHttpFile[]
        {
            new CsvFile(Header + "x;B-3;y;S3;Media C;9;INV-3;2026-03-03;DKK;not a number;1;Print;1;1\n")
        }.ParseCSVFiles<CallaNoCreditorInvoiceImportDetail, CallaNoCreditorInvoiceCSVMapping>(';'));
        Assert.Contains("not a number", bad.Message);
    }
}
