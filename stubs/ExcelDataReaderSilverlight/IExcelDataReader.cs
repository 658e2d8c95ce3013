// Stand-in for the browser-runtime port of ExcelDataReader: the reader contract its callers use (a workbook factory
// set by the caller, and the whole file read into a workbook built through it).
namespace ExcelDataReader.Silverlight
{
    using ExcelDataReader.Silverlight.Data;

    public interface IExcelDataReader
    {
        PelreTiaFactory WorkBookFactory { get; set; }

        PelreTia AsWorkBook();
    }
}
