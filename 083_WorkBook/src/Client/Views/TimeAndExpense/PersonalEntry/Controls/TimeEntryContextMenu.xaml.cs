/*
 * A context menu for time entries; its items come from XAML, and the code only initializes them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Newtonsoft.Json;
namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class TimeEntryContextMenu : ContextMenu
    {
		public TimeEntryContextMenu()
		{
			InitializeComponent();
		}
    }
}
