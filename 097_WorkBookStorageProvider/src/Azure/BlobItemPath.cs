/*
 * Immutable, delimiter-separated path of a blob inside a container. The path's own text decides
 * its kind: an empty path is the container root, a path ending in the delimiter is a directory,
 * and anything else is a file. Paths grow by appending directory names (each followed by the
 * delimiter) or one file name. Parent, name and dummy-file lookups work by trimming the path at
 * the last delimiter. A single leading delimiter is always stripped when a path is built.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace WorkBook.StorageProvider.Azure
{
    internal readonly struct BlobItemPath
    {
        internal static BlobItemPath FromBlobName(string blobName, string delimiter)
            => new(blobName, delimiter);
        internal static BlobItemPath MakeRoot(string delimiter)
            => new(string.Empty, delimiter);
        /// <summary>
        /// Joins segments, each followed by the delimiter, and stops at the first null, empty or
        /// delimiter-only segment. For example, ["a","b","","c"] with "/" gives "a/b/".
        /// </summary>
        internal static BlobItemPath MakeDirectory(IEnumerable<string> segments, string delimiter)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string segment in segments)
            {
                if (string.IsNullOrEmpty(segment)) break;
                if (segment == delimiter) break;
                if (segment.Contains(delimiter))
                    throw new ArgumentException($"'{segments}' values cannot contain the delimiter.", nameof(segments));

                sb.Append(segment);
                sb.Append(delimiter);
            }

            return new BlobItemPath(sb.ToString(), delimiter);
        }
        internal static BlobItemPath MakeFile(BlobItemPath directoryPath, string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
                throw new ArgumentException("'filename' cannot be null or whitespace.", nameof(filename));

            return directoryPath.AddFile(filename);
        }

        /// <summary>
        /// A null path becomes empty. Only one leading delimiter is removed, so "/a/" becomes "a/"
        /// but "//a/" becomes "/a/".
        /// </summary>
        private BlobItemPath(string blobPath, string delimiter)
        {
            if (string.IsNullOrWhiteSpace(delimiter))
                throw new ArgumentException("'delimiter' cannot be null or whitespace.", nameof(delimiter));

            this.Path = RemoveLeadingDelimiter(blobPath ?? string.Empty, delimiter);
            this.Delimiter = delimiter;
        }

        /// <summary>
        /// Appends the name directly with no delimiter check. At the container root "x.txt" becomes
        /// the path "x.txt", and in "a/" it becomes "a/x.txt".
        /// </summary>
        internal BlobItemPath AddFile(string filename)
        {
            if (IsFile) throw new InvalidOperationException("'filename' cannot be added a file blob path.");
            if (string.IsNullOrWhiteSpace(filename))
                throw new ArgumentException("'filename' cannot be null or whitespace.", nameof(filename));

            return new BlobItemPath(this.Path + filename, this.Delimiter);
        }
        /// <summary>
        /// The trailing delimiter added here is what makes the result count as a directory.
        /// </summary>
        internal BlobItemPath AddDirectory(string directoryName)
        {
            if (IsFile) throw new InvalidOperationException("'directoryName' cannot be added a file blob path.");
            if (string.IsNullOrWhiteSpace(directoryName))
                throw new ArgumentException("'directoryName' cannot be null or whitespace.", nameof(directoryName));
            if (directoryName.Contains(this.Delimiter))
                throw new ArgumentException($"'{directoryName}' values cannot contain the delimiter.", nameof(directoryName));

            return new BlobItemPath(this.Path + directoryName + this.Delimiter, this.Delimiter);
        }
        /// <summary>
        /// Drops a directory's trailing delimiter, then keeps everything up to and including the
        /// last delimiter. For example, "a/b/" gives "a/", "a/b.txt" gives "a/", and "a/" finds no
        /// delimiter (index -1) and so gives the empty container root.
        /// </summary>
        internal BlobItemPath? GetParentDirectory()
        {
            if (IsContainerRoot) return null;

            string trimmedPath = (IsDirectory)
                                 ? this.Path.Substring(0, this.Path.Length - this.Delimiter.Length)
                                 : this.Path;
            int delimiterIndex = trimmedPath.LastIndexOf(this.Delimiter);
            return new BlobItemPath(this.Path.Substring(0, delimiterIndex + this.Delimiter.Length), this.Delimiter);
        }

        /// <summary>
        /// Returns a file with the fixed name "WorkBookFolder.File" inside this directory, and
        /// IsDummyFile recognizes that same name without regard to case.
        /// </summary>
        internal BlobItemPath GetDummyFilePath()
        {
            if (!IsDirectory) throw new InvalidOperationException("Cannot get the dummy file path when the current path is not a directory.");

            return this.AddFile("WorkBookFolder.File");
        }

        /// <summary>
        /// Takes the text after the last delimiter once a trailing delimiter is trimmed. For
        /// example, "a/b/" gives "b" and "a/b.txt" gives "b.txt".
        /// </summary>
        internal string GetName()
        {
            string trimmedPath = (IsDirectory)
                                 ? this.Path.Substring(0, this.Path.Length - this.Delimiter.Length)
                                 : this.Path;
            int delimiterIndex = trimmedPath.LastIndexOf(this.Delimiter);
            return trimmedPath.Substring(delimiterIndex + this.Delimiter.Length);
        }

        internal string Path { get; }
        internal string Delimiter { get; }

        internal bool IsContainerRoot => string.IsNullOrEmpty(this.Path);
        internal bool IsDirectory => !this.IsContainerRoot && this.Path.EndsWith(this.Delimiter);
        internal bool IsFile => !this.IsContainerRoot && !this.IsDirectory;
        internal bool IsDummyFile => this.IsFile && GetName().Equals("WorkBookFolder.File", StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// The match uses culture-invariant, case-insensitive comparison, and only a single
        /// occurrence is removed.
        /// </summary>
        private static string RemoveLeadingDelimiter(string path, string delimiter)
            => path.StartsWith(delimiter, StringComparison.InvariantCultureIgnoreCase)
                ? path.Substring(delimiter.Length)
                : path;
    }
}
