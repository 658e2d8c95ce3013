/*
 * Creates a new task on a job for an employee and returns the id the server assigns in SeqId. The
 * end date defaults to one week from now. OK calls CreateNewTimeRegTask and closes with true only
 * when RIAHelper.CheckError reports no error.
 */
using System;
using System.Resources;
using System.ServiceModel.DomainServices.Client;
using System.Windows;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class AddTaskDlg : WBChildWindow
    {
        private TimeAndExpenseDomainContext domainContext;

        public int JobId { get; set; }
        public string NewTask { get; set; }
        public DateTime TaskEndDate { get; set; }
        public decimal? Hours { get; set; }

        /// <summary>
        /// Holds the int the server returns after a successful create; it stays 0 otherwise.
        /// </summary>
        public int SeqId;
        public int empId { get; set; }

        public AddTaskDlg()
        {
            this.TaskEndDate = DateTime.Now.AddDays(7);
            this.InitializeComponent();
            this.domainContext = Resources["domainContext"] as TimeAndExpenseDomainContext;
        }

        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Ok_Clicked(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            // A missing Hours value is sent as 0; the window stays disabled until the call returns
            // and is enabled again on error.
            domainContext.CreateNewTimeRegTask(this.empId,this.JobId, this.NewTask, this.TaskEndDate,
                this.Hours??0).Completed += (s2, e2) =>
                {
                    if (!RIAHelper.CheckError(s2 as OperationBase))
                    {
                        this.SeqId = (s2 as InvokeOperation<int>).Value;
                        DialogResult = true;
                    }
                    else
                    {
                        IsEnabled = true;
                    }
                };
        }
    }
}
