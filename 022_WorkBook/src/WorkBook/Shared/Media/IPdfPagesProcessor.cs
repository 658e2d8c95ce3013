/*
 * Contract for passing PDF pages as streams to a callback: all pages asynchronously, or only the
 * first synchronously.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media
{
    public interface IPdfPagesProcessor
    {
        Task ProcessAllPages(Stream pdfStream, Func<Stream, Task> action);

        Task ProcessFirstPage(Stream pdfStream, Action<Stream> action);
    }
}
