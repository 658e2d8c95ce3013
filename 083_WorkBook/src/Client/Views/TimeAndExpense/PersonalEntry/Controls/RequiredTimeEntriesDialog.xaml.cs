/*
 * Shows the missing time entries in a dialog sized to four fifths of the host height, with the
 * list row at two fifths, and closes with true once the entry control reports 0 through
 * TimeEntriesUpdatedEvent.
 */
using System.Windows;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class RequiredTimeEntriesDialog : WBChildWindow
    {
        public RequiredTimeEntriesDialog()
        {
            this.InitializeComponent();

            // Escape is turned off, so the key alone cannot dismiss the dialog.
            this.CloseOnEscapeKey = false;

            this.Height = System.Windows.Application.Current.Host.Content.ActualHeight / 5 * 4;

            var scope = EnumMessageBasicSettingHelper.GetBasicSetting<int>((int)EnumMessageBasicSetting.TimesheetScope);
            this.MissingTimes.TimeEntryScope = scope;

            // The fifth is truncated before doubling: a 1003 pixel host gives (int)200.6 = 200, so
            // the row is 400 high.
            this.MissingTimes.LayoutRoot.RowDefinitions[1].Height = new GridLength(
                (int)(System.Windows.Application.Current.Host.Content.ActualHeight / 5) * 2);

            this.MissingTimes.TimeEntriesUpdatedEvent += (i) =>
            {
                if (i == 0)
                {
                    this.DialogResult = true;
                }
            };
        }

        /// <summary>
        /// Write-only, and the value is dropped when the inner control does not exist.
        /// </summary>
        public bool IncludeLastSeen
        {
            set
            {
                if (this.MissingTimes != null)
                {
                    this.MissingTimes.IncludeLastSeen = value;
                }
            }
        }
    }
}
