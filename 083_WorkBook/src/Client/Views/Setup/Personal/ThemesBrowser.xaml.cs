/*
 * Child window whose content is defined entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Setup.Personal
{
    public partial class ThemesBrowser: ChildWindow
    {
        public ThemesBrowser()
        {
            InitializeComponent();
        }
    }
}
