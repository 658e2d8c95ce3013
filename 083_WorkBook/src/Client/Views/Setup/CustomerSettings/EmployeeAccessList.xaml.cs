/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class EmployeeAccessList : UserControl
    {
        public EmployeeAccessList()
        {
            InitializeComponent();
        }

    }
}
