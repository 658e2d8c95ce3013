/*
 * Child-window dialog that puts a newly built WidgetSetupThumbControl into its ContentGrid after
 * loading markup, and closes with a true DialogResult when its close button is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetSetupDlg : ChildWindow
    {
        public WidgetSetupDlg()
        {
            InitializeComponent();
            this.ContentGrid.Children.Add(new WidgetSetupThumbControl());
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
