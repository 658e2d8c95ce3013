/*
 * A second time-entry context menu whose contents are defined entirely in XAML.
 */
using System.Windows.Controls;
namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls {
    public partial class TimeEntryContextMenu2 : ContextMenu {
        public TimeEntryContextMenu2() {
            InitializeComponent();
        }
    }
}
