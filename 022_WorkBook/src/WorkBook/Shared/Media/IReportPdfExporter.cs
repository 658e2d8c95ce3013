/*
 * Contract for producing a report as a PDF in a memory stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media
{
    public interface IReportPdfExporter
    {
        Task<MemoryStream> GetReportPdf();
    }
}
