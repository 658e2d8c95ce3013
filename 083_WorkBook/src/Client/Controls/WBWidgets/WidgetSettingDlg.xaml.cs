using System.Windows.Controls;
using Infrastructure.View;

namespace WorkBook.Client.Controls.WBWidgets
{
    /// <summary>
    /// A widget setting dialog.
    /// </summary>
    public partial class WidgetSettingDlg : BaseUserControlView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetSettingDlg" /> class.
        /// </summary>
        public WidgetSettingDlg()
        {
            // The dialog's layout comes entirely from its XAML, which is an empty grid.
            this.InitializeComponent();
        }
    }
}
