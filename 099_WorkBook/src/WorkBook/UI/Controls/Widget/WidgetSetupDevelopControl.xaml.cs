/*
 * Code-behind for a user control that only loads its markup-defined content when constructed.
 */
using System.Windows.Controls;
using System.Windows;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetSetupDevelopControl : UserControl
    {
        public WidgetSetupDevelopControl()
        {
            InitializeComponent();
        }
    }

}
