/*
 * Lists appointments on a default import job and offers three actions on the selected row: move
 * its ticket to a job chosen in MoveTicketDlg, keep it, or keep it with the third argument set to
 * true. Each action calls the domain context, and when that call completes it sets
 * updateConversation and reloads the list. The reload's completion handler reads and clears that
 * flag and, if no rows remain, calls ConversationHelper.ApproveConversation. A per-row button
 * navigates to the scheduling tasks page of the row's job.
 */
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.Controls.BookHelper; (namespace held by no part)
// using WorkBook.Client.Controls.EPMHelper; (namespace held by no part)
// using WorkBook.Server.Web; (namespace held by no part)
using WorkBook.UI.Infrastructure;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Scheduling;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationCalenderAppointment : BaseUserControlView
    {
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        public ConversationCalenderAppointment()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.ItemsSource = domainContext.ExternalAppointmentsOnDefaultImportJobs;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The follow-up check runs only after the reload completes, so the count reflects the
            // rows left after a move or keep.
            domainContext.Refresh<ExternalAppointmentsOnDefaultImportJob>(domainContext.GetExternalAppointmentsOnDefaultImportJobQuery()).Completed += (s2, e2) =>
            {
                // A reload not started by one of the actions leaves the flag false, so only
                // action-driven reloads can reach the approval call.
                if (updateConversation)
                {
                    UpdateConversationList();
                    updateConversation = false;
                }
            };
            
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void UpdateConversationList()
        {

            // For example, after keeping the last remaining row the reload returns zero rows and
            // ApproveConversation(160) runs; with one row left it does not.
            if (domainContext.ExternalAppointmentsOnDefaultImportJobs.Count == 0)
            {
                ConversationHelper.ApproveConversation(160);
            }
        }

        private void JumpToJob_Clicked(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            ExternalAppointmentsOnDefaultImportJob item = b.DataContext as ExternalAppointmentsOnDefaultImportJob;
            if (item != null)
            {

                // With JobID 42 the address becomes JobBook/Scheduling/Tasks?jobId=42.
                MainPage.Instance.NavigateTo("JobBook/Scheduling/Tasks?jobId="+ item.JobID+"");
            
            }
        }
        private void MoveToJob_Click(object sender, RoutedEventArgs e)
        {
            {
                ExternalAppointmentsOnDefaultImportJob Selected = MainGrid.SelectedItem as ExternalAppointmentsOnDefaultImportJob;

                // The dlg check stops a second click from opening another dialog while one is
                // still shown.
                if (Selected != null && !IsBusy && dlg == null)
                {
                    dlg = new MoveTicketDlg(false, true);

                    dlg.Title = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64902);

                    dlg.Closed += (ss,ee) =>
                    {
                        // Cancelling or closing the dialog any other way only clears dlg.
                        if (dlg.DialogResult == true)
                        {
                            // Selected was captured when the button was clicked, so changing the
                            // grid selection while the dialog is open does not change which task
                            // moves.
                            domainContext.TicketMove(Selected.TaskId,dlg.PlanId,dlg.JobId).Completed += (s, eee) =>
                            {
                                updateConversation = true;
                                OnLoadData(LoadDataOperationArgs.Queried);
                            };
                        }
                        // Clearing dlg on every close re-enables the dialog guard for the next
                        // click.
                        dlg = null;
                    };
                    dlg.Show();
                }
            }
        }
        private void Keep_Click(object sender, RoutedEventArgs e)
        {
            ExternalAppointmentsOnDefaultImportJob Selected;
            {
                Selected = MainGrid.SelectedItem as ExternalAppointmentsOnDefaultImportJob;
                

                if (Selected != null && !IsBusy)
                {
                    // IsBusy is raised by hand before the call so repeated clicks are ignored
                    // until the completion handler lowers it again.
                    IsBusy = true;
                    domainContext.ExternalAppointMentSetMoveStat(Selected.TaskId, 1, false,Selected.JobID).Completed += (ss, ee) =>
                    {
                        IsBusy = false;
                        updateConversation = true;
                        OnLoadData(LoadDataOperationArgs.Queried);
                    };
                }
            }
        }
        private void KeepAndTime_Click(object sender, RoutedEventArgs e)
        {
            ExternalAppointmentsOnDefaultImportJob Selected;
            {
                Selected = MainGrid.SelectedItem as ExternalAppointmentsOnDefaultImportJob;
                

                if (Selected != null && !IsBusy)
                {
                    IsBusy = true;
                    // Same call as Keep_Click except the third argument is true.
                    domainContext.ExternalAppointMentSetMoveStat(Selected.TaskId, 1, true, Selected.JobID).Completed += (ss, ee) =>
                    {
                        IsBusy = false;
                        updateConversation = true;
                        OnLoadData(LoadDataOperationArgs.Queried);
                    };
                }
            }
        }

        /// <summary>
        /// Set by the action handlers and consumed once by OnLoadData's completion handler.
        /// </summary>
        bool updateConversation = false;
        /// <summary>
        /// Non-null only while a move dialog is open.
        /// </summary>
        MoveTicketDlg dlg;
    }

}
