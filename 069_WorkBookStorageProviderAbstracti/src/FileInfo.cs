/*
 * File entry of the storage tree: IsDirectory is always false, and Size holds its length.
 */
namespace WorkBook.StorageProvider.Abstractions
{
    public class FileInfo : StorageItem
    {
        public override bool IsDirectory { get { return false; } }
        public virtual long Size { get; set; }
    }
}
