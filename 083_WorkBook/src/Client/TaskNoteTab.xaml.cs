/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client
{
    public partial class TaskNoteTab : UserControl
    {
        public TaskNoteTab()
        {
            // Builds the control's elements from the markup; without this the control stays empty.
            InitializeComponent();
        }
    }
}
