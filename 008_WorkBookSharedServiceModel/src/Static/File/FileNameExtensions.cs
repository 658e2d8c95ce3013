using System.IO;

namespace WorkBook.Shared.ServiceModel.Static
{
    /// <summary>File name helpers as string extensions (the extension includes its leading dot, as Path gives it).</summary>
    public static class FileNameExtensions
    {
        public static string GetExtension(this string fileName) => Path.GetExtension(fileName);

        public static string ChangeExtension(this string fileName, string extension) => Path.ChangeExtension(fileName, extension);
    }

    /// <summary>Paths of the local file system (files written to or named after the server's own disk).</summary>
    public static class LocalFileSystemPath
    {
        public static char[] GetInvalidFileNameChars() => Path.GetInvalidFileNameChars();
    }
}
