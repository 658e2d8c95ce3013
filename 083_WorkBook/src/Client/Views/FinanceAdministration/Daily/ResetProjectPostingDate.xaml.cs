/*
 * Child window that resets project posting dates over a date range for the current account's user
 * and company, using the posting type chosen by the caller. OK first asks for confirmation, and
 * only OK in that box calls ResetPostingDate. The window closes with DialogResult true when that
 * call succeeds. From the first click, the OK button stays disabled until the user cancels the
 * confirmation or the server call fails, so the reset cannot be started twice.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class ResetProjectPostingDate : WBChildWindow
    {
        /// <summary>
        /// Posting type from the constructor, passed unchanged to ResetPostingDate.
        /// </summary>
        private int postType;
        GeneralLedgerProjectPostingDomainContext projectPostingContext = new GeneralLedgerProjectPostingDomainContext();

        public ResetProjectPostingDate(int Args)
        {
            InitializeComponent();
            postType = Args;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.OKButton.IsEnabled = false;
            WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("WorkBook",EnumMessageBasicSettingHelper.GetMessage(62695), MessageBoxButtons.CancelOK, MessageBoxType.Question);
            confirmBox.Closed += new EventHandler(confirmBox_Closed);
            confirmBox.Show();
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        void confirmBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmBox = sender as WorkBookMessageInputBox;
            if (confirmBox == null)
                return;

            // Any result other than OK, including closing the box, re-enables the OK button and
            // sends nothing.
            if (confirmBox.MessageBoxResult == MessageBoxResult.OK)
            {
                SubmitFormChanges();
            }
            else
            {
                this.OKButton.IsEnabled = true;
            }
        }

        private void SubmitFormChanges()
        {
            int userId = MainPage.Instance.CurrentAccount.UserID;
            int compId = MainPage.Instance.CurrentAccount.CompId;

            // An empty picker defaults to the current date and time, and the value is written back
            // so the window shows what is sent. With both pickers empty, the range runs from now
            // to now.
            if (FromPostDate.SelectedDate==null)
                this.FromPostDate.SelectedDate = DateTime.Now;
            if (ToPostDate.SelectedDate == null)
                this.ToPostDate.SelectedDate = DateTime.Now;

            // Convert.ToDateTime unwraps the nullable SelectedDate, which is always set by this
            // point.
            DateTime fromPostDate = Convert.ToDateTime(this.FromPostDate.SelectedDate);
            DateTime toPostDate = Convert.ToDateTime(this.ToPostDate.SelectedDate);

            this.projectPostingContext.ResetPostingDate(userId, compId, postType, fromPostDate, toPostDate).Completed += new EventHandler(OnUpdatePostingDateCompleted);

        }

        private void OnUpdatePostingDateCompleted(object sender, EventArgs e)
        {
            // On error the window stays open and OK is enabled again so the user can retry.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                this.DialogResult = true;
            }
            else
                this.OKButton.IsEnabled = true;
        }
    }
}
