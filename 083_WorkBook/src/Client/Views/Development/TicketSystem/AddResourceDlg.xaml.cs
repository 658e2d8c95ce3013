/*
 * Code-behind for a child dialog whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Development.TicketSystem
{
    public partial class AddResourceDlg : WBChildWindow
    {
        public AddResourceDlg()
        {
            InitializeComponent();
        }
    }
}
