/*
 * A child window whose content comes entirely from XAML; the constructor only builds it.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Views.Development.WBDashBoard
{
    public partial class AddNewDashboardDlg : ChildWindow
    {
        public AddNewDashboardDlg()
        {
            InitializeComponent();
   
        
        }
    }
}
