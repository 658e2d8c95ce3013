/*
 * Child-window dialog that collects the details for putting a task on hold: a reactivation date, a
 * comment and a flag for setting a new start date. All three are exposed as properties that raise
 * change notifications for binding. OK closes the dialog with DialogResult true only when the
 * reactivation date is not earlier than the current time; otherwise it shows a message and stays
 * open. Cancel closes it with false.
 */
#region USINGS REQUIRED

using System;
using System.Windows;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

#endregion USINGS REQUIRED

namespace WorkBook.Client.Views.Documents
{
    public partial class TaskOnHoldDlg : WBChildWindow
    {
        #region Properties

        /// <summary>
        /// Defaults to midnight one month after today's date, passed through ToUtcKind. AddMonths
        /// clamps to the month's length, so day 31 in a month followed by a 30-day month becomes
        /// day 30.
        /// </summary>
        private DateTime reactivateDate = DateTime.Now.Date.AddMonths(1).ToUtcKind();
        public DateTime ReactivateDate
        {
            get
            {
                return reactivateDate;
            }
            set
            {
                reactivateDate = value;
                NotifyPropertyChanged("ReactivateDate");
            }
        }

        private string comment;
        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
                NotifyPropertyChanged("Comment");
            }
        }

        private bool setNewStartDate;
        public bool SetNewStartDate
        {
            get
            {
                return setNewStartDate;
            }
            set
            {
                setNewStartDate = value;
                NotifyPropertyChanged("SetNewStartDate");
            }
        }

        #endregion Properties

        #region Constructors
        public TaskOnHoldDlg()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region UI Events
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // This compares against the current time, not today's date, so a value at today's
            // midnight is already earlier and is rejected. Because DialogResult is left unset on
            // rejection, the dialog stays open for correction.
            if (this.ReactivateDate < DateTime.Now)
            {
                Controls.WorkBookMessageInputBox.Show
                    (EnumMessageBasicSettingHelper.GetMessage(EnumMessageIds.ReactivateDateBeforeToday), "WorkBook", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);
            }
            else
            {
                this.DialogResult = true;
            }
        }
        #endregion UI Events
    }
}
