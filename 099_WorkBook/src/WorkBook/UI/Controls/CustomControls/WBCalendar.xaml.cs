/*
 * User control whose code behind does nothing beyond loading its XAML-defined content in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.CustomControls
{
    public partial class WBCalendar : UserControl
    {
        public WBCalendar()
        {
            InitializeComponent();
        }

        
    }
}
