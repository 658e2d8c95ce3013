// Stand-in for the browser-hosted XAML runtime's System.Windows.Controls.SaveFileDialog: the system's save dialog
// (here WPF's Microsoft.Win32.SaveFileDialog), which hands the caller a stream to write, not a path.
using System.IO;

namespace System.Windows.Controls
{
    public sealed class SaveFileDialog
    {
        private readonly Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();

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

        public string DefaultExt
        {
            get { return dialog.DefaultExt; }
            set { dialog.DefaultExt = value; }
        }

        public string DefaultFileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        /// <summary>The chosen file's name without its folder.</summary>
        public string SafeFileName
        {
            get { return dialog.SafeFileName; }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }

        /// <summary>Creates (or overwrites) the chosen file and opens it for writing.</summary>
        public Stream OpenFile()
        {
            if (string.IsNullOrEmpty(dialog.FileName))
                throw new InvalidOperationException("No file has been chosen.");
            return dialog.OpenFile();
        }
    }
}
