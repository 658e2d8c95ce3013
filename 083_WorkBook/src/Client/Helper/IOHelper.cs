using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.FileWrapper;
using WorkBook.Server.Services;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// File chores of the client: picking a file to read (as an <see cref="IBaseFile"/>), opening the stream of a
    /// save dialog, copying a picked file into memory off the UI thread, and checking a file name.
    /// </summary>
    public static class IOHelper
    {
        /// <summary>
        /// Shows the open dialog with the given filter (all files when null or empty) and hands the chosen file to
        /// <paramref name="onFileSelected"/>; nothing is called when the user cancels.
        /// </summary>
        public static void OpenFile(string filter, Action<IBaseFile> onFileSelected)
        {
            OpenFile(filter, onFileSelected, 1);
        }

        /// <summary>As above, with the filter (1-based) that the dialog shows first; the first when null.</summary>
        public static void OpenFile(string filter, Action<IBaseFile> onFileSelected, int? filterIndex)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = false, FilterIndex = filterIndex ?? 1 };
            if (!string.IsNullOrEmpty(filter))
            {
                dialog.Filter = filter;
            }
            if (dialog.ShowDialog() == true && onFileSelected != null)
            {
                onFileSelected(new LocalFile(new FileInfo(dialog.FileName)));
            }
        }

        /// <summary>
        /// Opens the stream of the file chosen in a save dialog; a file that cannot be written (in use by another
        /// program, read-only, no access) is reported to the user as a message instead of a raw I/O error.
        /// </summary>
        public static Stream OpenFileWithExtraErrorHandling(SaveFileDialog dialog)
        {
            try
            {
                return dialog.OpenFile();
            }
            catch (IOException ex)
            {
                throw new WorkBookMessageException("The file '" + dialog.SafeFileName + "' cannot be written: " + ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new WorkBookMessageException("The file '" + dialog.SafeFileName + "' cannot be written: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the whole file into a memory stream on a worker thread and calls back on the caller's thread with
        /// the stream (positioned at 0) or with the exception that stopped the copy.
        /// </summary>
        public static void CopyToMemoryStreamAsync(IBaseFile file, Action<MemoryStream, Exception> callback)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }
            var context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(state =>
            {
                MemoryStream result = null;
                Exception error = null;
                try
                {
                    result = new MemoryStream();
                    using (var source = file.OpenRead())
                    {
                        source.CopyTo(result);
                    }
                    result.Position = 0;
                }
                catch (Exception ex)
                {
                    if (result != null)
                    {
                        result.Dispose();
                        result = null;
                    }
                    error = ex;
                }
                if (context != null)
                {
                    context.Post(s => callback(result, error), null);
                }
                else
                {
                    callback(result, error);
                }
            });
        }

        /// <summary>Throws a message for the user when the name holds a character a file name may not hold.</summary>
        public static void CheckForInvalidCharacters(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new WorkBookMessageException("The name '" + fileName + "' contains characters that a file name may not contain.");
            }
        }

        /// <summary>A file of the local file system as an <see cref="IBaseFile"/>.</summary>
        private sealed class LocalFile : IBaseFile
        {
            private readonly FileInfo info;

            public LocalFile(FileInfo info)
            {
                this.info = info;
            }

            public string Name
            {
                get { return this.info.Name; }
            }

            public string Extension
            {
                get { return this.info.Extension; }
            }

            public long Length
            {
                get { return this.info.Length; }
            }

            public Stream OpenRead()
            {
                return this.info.OpenRead();
            }
        }
    }
}
