/*
 * Contract that exposes a worksheet collection and a method that creates a worksheet.
 */
namespace ExcelDataReader.Silverlight.Data
{
    public interface PelreTia
    {
        IWorkSheetCollection WorkSheets { get; }

        IWorkSheet CreateWorkSheet();
    }
}
