/*
 * File abstraction that exposes a name, an extension and a length, and opens a readable stream.
 */
using System.IO;

namespace WorkBook.Client.FileWrapper
{
    public interface IBaseFile
    {
        string Name { get; }

        string Extension { get; }

        long Length { get; }

        Stream OpenRead();
    }
}
