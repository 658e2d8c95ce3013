/*
 * Dialog that changes the posting date of project postings for the current user and company. OK
 * disables itself and asks for confirmation. On confirm, an UpdatePostingDate call is sent with
 * postType and the from, to and new dates, where an empty date picker is sent as null. A
 * successful call closes the dialog with true. A cancelled confirmation or a failed call
 * re-enables OK so the user can try again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Helpers; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.SharedResources.Language;
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class UpdatePostingDate : WBChildWindow
    {
        /// <summary>
        /// Each dialog has its own context, used only for the update call.
        /// </summary>
        private GeneralLedgerProjectPostingDomainContext projectPostingContext = new GeneralLedgerProjectPostingDomainContext();
        /// <summary>
        /// Taken from the constructor's Args and passed unchanged to the server call.
        /// </summary>
        private int postType;
        public UpdatePostingDate(int Args,string titleText)
        {
            InitializeComponent();
            postType = Args;
            // The title is the resource text followed by a space and the caller's titleText.
            this.Title = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_WBCHILDWINDOW_ENTRYPROJECTPOSTINGSSALES + " " + titleText;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // Disabled until the confirmation or the server call finishes, so a second click
            // cannot start a duplicate update.
            OKButton.IsEnabled = false;
            WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62695), MessageBoxButtons.CancelOK, MessageBoxType.Question);
            confirmBox.Closed += confirmBox_Closed;
            confirmBox.Show();
        }
        void confirmBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            // Only a WorkBookMessageInputBox sender is handled. For any other sender, OK stays
            // disabled.
            if (messageBox != null)
            {
                // Only an OK answer submits. Cancel or any other result re-enables the button.
                if (messageBox.MessageBoxResult == MessageBoxResult.OK)
                {
                    SubmitFormChanges();
                }
                else
                {
                    OKButton.IsEnabled = true;
                }

            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
      
        private void SubmitFormChanges()
        {
            int userID = MainPage.Instance.CurrentAccount.UserID;
            int compID = MainPage.Instance.CurrentCompany.CompID;
            // Each date starts as null and is set only when its picker has a selection, so empty
            // pickers are sent as null.
            DateTime? fromDate = null;
            if(FromPostDate.SelectedDate!=null)
            {
               fromDate=Convert.ToDateTime(FromPostDate.SelectedDate);
            }
             DateTime? toDate = null;
            if(ToPostDate.SelectedDate!=null)
            {
               toDate=Convert.ToDateTime(ToPostDate.SelectedDate);
            }
            DateTime? NewPostingDate =null;
            if (NewPostDate.SelectedDate != null)
            {
                NewPostingDate = Convert.ToDateTime(NewPostDate.SelectedDate);
            }
            // The call is asynchronous, and the dialog stays open until
            // OnUpdatePostingDateCompleted runs.
            projectPostingContext.UpdatePostingDate(userID, compID, postType, fromDate, toDate, NewPostingDate).Completed += OnUpdatePostingDateCompleted;
        }
        private void OnUpdatePostingDateCompleted(object sender, EventArgs e)
        {
            // A false result from CheckError counts as success and closes the dialog with true.
            // Otherwise OK is enabled again for a retry.
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                this.DialogResult = true;
            }
            else
            {
                OKButton.IsEnabled = true;
            }
        }
    }
}
