// Stand-in for the browser-hosted XAML runtime's System.Windows.Controls.OpenFileDialog: the system's open dialog
// (here WPF's Microsoft.Win32.OpenFileDialog), which hands the caller the chosen file (File, Files), not only a path.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        private readonly Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public int FilterIndex
        {
            get { return dialog.FilterIndex; }
            set { dialog.FilterIndex = value; }
        }

        public bool Multiselect
        {
            get { return dialog.Multiselect; }
            set { dialog.Multiselect = value; }
        }

        /// <summary>The chosen file (the first when several were chosen); null before a choice.</summary>
        public FileInfo File
        {
            get { return string.IsNullOrEmpty(dialog.FileName) ? null : new FileInfo(dialog.FileName); }
        }

        /// <summary>The chosen files; empty before a choice.</summary>
        public IEnumerable<FileInfo> Files
        {
            get { return dialog.FileNames.Select(name => new FileInfo(name)).ToList(); }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }
    }
}
