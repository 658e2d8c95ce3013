// How the journal posting import (DataImportJournalPosting, through SelectiveFileImport) reads a CSV file with
// FinanceAdministration's CSVFileParser: a line that ends in a lone opening quote is read to its end.
extern alias client;

using System.IO;
using System.Text;
using System.Collections.ObjectModel;
using System.Threading;
using client::WorkBook.Client.Views.FinanceAdministration;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class JournalCsvImportTests
    {
        [Fact]
        public void A_line_ending_in_an_opening_quote_ends_the_row()
        {
            var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("100,\"\n200,x\n")));
            ObservableCollection<ImportRow> rows = null;
            var import = new Thread(() => rows = new CSVFileParser(reader).Import()) { IsBackground = true };
            import.Start();

            Assert.True(import.Join(10000), "the import never finished the line");
            Assert.Equal(2, rows.Count);
            Assert.Equal("\"", rows[0].GetField(1));
            Assert.Equal("x", rows[1].GetField(1));
        }
    }
}
