/*
 * Shows an embedded time-registration control for a task that has just been marked done. The
 * constructor passes the task id to the control at once, then asks the server for the task's job.
 * Only when that call succeeds and returns a job id does it set the control's job and preset its
 * date to today.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Documents
{
    public partial class AskForTimeRegOnTaskDoneDlg : WBChildWindow
    {
        private TaskControlDomainContext domaincontext = new TaskControlDomainContext();

        public AskForTimeRegOnTaskDoneDlg(int inputTaskId)
        {
            InitializeComponent();
            // Gives the embedded control's toolbar a one-pixel border and pulls it outward with
            // negative side margins.
            time.toolbarBorder.BorderThickness = new Thickness(1);
            time.toolbarBorder.Margin = new Thickness(-2, -1, -2, 1);
            time.TaskId = inputTaskId;
            domaincontext.GetJobIdFromTaskId(inputTaskId).Completed += (s2, e2) =>
            {
                InvokeOperation op1 = s2 as InvokeOperation;
                if (op1.HasError)
                    return;
                // A task with no job leaves the control without a JobId or a preset date.
                int? jobId = op1.Value as int?;
                if (!jobId.HasValue)
                    return;
                this.time.JobId = jobId.GetValueOrDefault();
                this.time.NewDateTime = DateTime.Now.Date;
                this.time.CalendarDatePicker.SelectedDate = DateTime.Now.Date; 
            };
        }

        #region Reloading data

        private void reloadData(int taskId)
        {   
        }

        #endregion
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void WBButtonColumn_ButtonClicked(object sender, System.EventArgs e)
        {
            Button source = sender as Button;
            var subscope = source.DataContext;
        }
       
    }
}
