/*
 * A dialog that collects the choices for a monthly WIP adjustment: job id, date, which action to
 * take and an approve flag. OK and Cancel only set DialogResult, and the caller reads these public
 * members after the dialog closes. The radio handlers overwrite funktion, and the checkbox handler
 * flips Approve.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Todo.Approval;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MonthlyWIPadjustmentsDlg : WBChildWindow
    {

        MonthlyTALRATORAdjustmentDomainContext domainService = new MonthlyTALRATORAdjustmentDomainContext();
        /// <summary>
        /// 1 means set TALRATOR and 2 means reset all, as set by the radio handlers below; callers read
        /// this field after the dialog closes.
        /// </summary>
        public int? funktion = 1;
        /// <summary>
        /// Approve starts false and only CheckBox_Click negates it, so it is never null. It stays
        /// in step with the checkbox only as long as every click reaches that handler; for example,
        /// two clicks bring it back to false.
        /// </summary>
        public bool? Approve = false;

        string jobId;
        public string JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }
        
        DateTime? date;
        public DateTime? Date
        {
            get { return date; }
            set
            {
                date = value;
                NotifyPropertyChanged("Date");
            }
        }
        
        bool talraTorChecked;
        public bool TALRATORChecked
        {
            get { return talraTorChecked; }
            set
            {
                talraTorChecked = value;
                NotifyPropertyChanged("TALRATORChecked");
            }
        }

        bool allChecked;
        public bool AllChecked
        {
            get { return allChecked; }
            set
            {
                allChecked = value;
                NotifyPropertyChanged("AllChecked");
            }
        }

        public MonthlyWIPadjustmentsDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// A radio's Checked handler fires only when that radio becomes checked, so funktion keeps
        /// the value of the last one the user picked.
        /// </summary>
        public void SetTALRATOR_Checked(object sender, RoutedEventArgs e)
        {
            funktion = 1;
        }
        public void ResetAll_Checked(object sender, RoutedEventArgs e)
        {
            funktion = 2;
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            Approve = !Approve;
        }
    }
}
