/*
 * Shows a modal list of resources so the user can pick one employee, handing the choice back
 * through SelectedRessID and DialogResult. The constructor stores both IDs and waits for Loaded.
 * On Loaded, IsWorking is raised and a resource query built from RessID is sent through the domain
 * context. The completion handler then binds the context's Resses set to the list. OK needs a
 * selection before it closes with true, Cancel closes with false, and callers should read
 * SelectedRessID only after a true result.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class EmployeeListPopup : ChildWindow
    {
        

        /// <summary>
        /// One context per popup; its Resses entity set collects what the load returns and is bound
        /// directly as the list's source.
        /// </summary>
        SchedulingBookDomainContext scheduleService = new SchedulingBookDomainContext();
        public EmployeeListPopup(int taskResID,int resID)
        {
            InitializeComponent();
            TaskResId = taskResID;
            RessID = resID;
            Loaded += OnEmployeeListPopupLoaded;
        }

        public int TaskResId { get; set; }

        public int RessID { get; set; }

        /// <summary>
        /// Set only by OK with a selection; it stays 0 otherwise.
        /// </summary>
        public int SelectedRessID { get; set; }

        public bool IsWorking
        {
            get { return (bool)GetValue(IsWorkingProperty); }
            set { SetValue(IsWorkingProperty, value); }
        }

        public static readonly DependencyProperty IsWorkingProperty =
            DependencyProperty.Register(
                "IsWorking",
                typeof(bool),
                typeof(EmployeeListPopup),
                new PropertyMetadata(false));

        private void OnEmployeeListPopupLoaded(object sender, RoutedEventArgs e)
        {
            IsWorking = true;
            scheduleService.Load<WorkBook.Server.Services.SchedulingBook.Ress>(scheduleService.GetResourceQuery(RessID)).Completed += OnGetResourceCompleted;
        }

        private void OnGetResourceCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Each Ress shows its RessNavn text; the list and IsWorking change only when the
                // error check passes.
                lstEmployee.DisplayMemberPath = "RessNavn";
                lstEmployee.ItemsSource = scheduleService.Resses;
                IsWorking = false;
            }
        }
        
         
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (lstEmployee.SelectedItem != null)
            {
                var selectedRess = lstEmployee.SelectedItem as WorkBook.Server.Services.SchedulingBook.Ress;
                SelectedRessID = selectedRess.RessID;
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select an employee", "Select Employee", MessageBoxButtons.OK);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
