/*
 * Asks what to do about an existing file and stores overwrite, rename or cancel in CustomResult;
 * overwrite and rename set DialogResult true, and cancel sets it false.
 */
using System;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Controls
{
   public partial class FileExistChildWindow : WBChildWindow
    {
        public enum Result { Overwrite, Rename, Cancel }
        /// <summary>
        /// Stays Overwrite, the enum's first value, if the window closes without a button press.
        /// </summary>
        public FileExistChildWindow.Result CustomResult { get; set; }
        
        public FileExistChildWindow(string filename)
        {
            InitializeComponent();
            // The markup's text serves as the format string, so a {0} in it receives the file
            // name.
            messageTextBlock.Text = String.Format(messageTextBlock.Text, filename);
        }
        private void OverwriteButton_Click(object sender, RoutedEventArgs e)
        {
            CustomResult = Result.Overwrite;
            DialogResult = true;
        }
        private void RenameButton_Click(object sender, RoutedEventArgs e)
        {
            CustomResult = Result.Rename;
            DialogResult = true;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            CustomResult = Result.Cancel;
            DialogResult = false;
        }
    }
}
