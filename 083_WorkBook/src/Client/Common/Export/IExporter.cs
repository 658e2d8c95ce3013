/*
 * Contract for writers that serialize an untyped sequence into a stream. Each writer also supplies
 * a default file extension and file filter.
 */
using System.Collections;
using System.IO;

namespace WorkBook.Client.Common.Export
{
    public interface IExporter
    {
        string DefaultExt { get; }
        string DefaultFilter { get; }

        void Export(IEnumerable content, Stream output);
    }
}
