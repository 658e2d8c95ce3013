/*
 * Builds a dialog with one checkbox for each grid column that allows customization and has header
 * content, listed in display order. Each checkbox shows or hides its column. A change writes the
 * column's Visibility at once, so the grid updates while the dialog is still open; the OK button
 * only sets DialogResult.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using System.Windows.Media;

namespace WorkBook.Client.Controls
{
    public partial class DataGridColumnPickerChildWindow : WBChildWindow
    {
        public DataGridColumnPickerChildWindow(DataGrid grid)
        {
            InitializeComponent();

            // Ordering by DisplayIndex lists the columns as the user currently sees them, not in
            // the order they were declared.
            foreach (var column in grid.Columns.OrderBy(col=>col.DisplayIndex))
            {
                if (!DataGridColumnProperties.GetAllowCustomization(column))
                    continue;

                var oHeaderContent = column.GetHeaderContent();

                if(oHeaderContent == null)
                    continue;
                if (oHeaderContent is Image)
                {
                    // An element can have only one visual parent, so the header's own Image can't
                    // also be the checkbox content; a new 14x14 Image with the same source is used
                    // instead.
                    oHeaderContent = new Image
                                         {
                                             Source = ((Image) oHeaderContent).Source,
                                             Stretch = Stretch.Uniform,
                                             Height = 14,
                                             Width = 14,
                                             VerticalAlignment = System.Windows.VerticalAlignment.Center,
                                             HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                                         };
                }


                var oCheckBox = new CheckBox { Content = oHeaderContent, IsChecked = column.Visibility == Visibility.Visible };
                oCheckBox.Checked += (ss, ee) => {   column.Visibility = Visibility.Visible; };
                oCheckBox.Unchecked += (ss, ee) => {   column.Visibility = Visibility.Collapsed; };

                stackPanel.Children.Add(oCheckBox);
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
