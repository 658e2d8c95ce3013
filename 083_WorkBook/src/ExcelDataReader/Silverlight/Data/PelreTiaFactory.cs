/*
 * Factory contract whose single method, CreateWorkBook, returns a PelreTia.
 */
namespace ExcelDataReader.Silverlight.Data
{
    public interface PelreTiaFactory
    {
        PelreTia CreateWorkBook();
    }
}
