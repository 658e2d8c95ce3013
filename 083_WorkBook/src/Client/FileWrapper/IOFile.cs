using System.IO;

namespace WorkBook.Client.FileWrapper
{
    /// <summary>
    /// A file of the local file system (a dropped or chosen file) as an <see cref="IBaseFile"/>: name,
    /// extension, length and content are those of the wrapped <see cref="FileInfo"/>.
    /// </summary>
    public class IOFile : IBaseFile
    {
        private readonly FileInfo fileInfo;

        public IOFile(FileInfo fileInfo)
        {
            this.fileInfo = fileInfo;
        }

        public string Name
        {
            get { return this.fileInfo.Name; }
        }

        public string Extension
        {
            get { return this.fileInfo.Extension; }
        }

        public long Length
        {
            get { return this.fileInfo.Length; }
        }

        public Stream OpenRead()
        {
            return this.fileInfo.OpenRead();
        }
    }
}
