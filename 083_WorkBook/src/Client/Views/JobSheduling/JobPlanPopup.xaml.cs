/*
 * A modal child window that carries a job id and a selected job plan as dependency properties, so
 * XAML bindings can read them and write to them. Its OK and Cancel buttons close the window and
 * report true or false through DialogResult, which the caller reads once the window has closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook.JobScheduling;
namespace WorkBook.Client.Views.JobSheduling
{
    public partial class JobPlanPopup : ChildWindow
    {
        /// <summary>
        /// Registered with a default of 0, so the id reads as 0 until a caller or binding sets it.
        /// </summary>
        public static readonly DependencyProperty CurrentJobIdProperty =
           DependencyProperty.Register("CurrentJobId", typeof(Int32),
            typeof(JobPlanPopup), new PropertyMetadata(0));

        public int CurrentJobId
        {
            get { return (Int32)GetValue(CurrentJobIdProperty); }
            set { SetValue(CurrentJobIdProperty, value); }
        }

        /// <summary>
        /// Defaults to null, meaning no plan is selected.
        /// </summary>
        public static readonly DependencyProperty SelectedJobPlanProperty =
          DependencyProperty.Register("SelectedJobPlan", typeof(JobPlan),
           typeof(JobPlanPopup), new PropertyMetadata(null));

        public JobPlan SelectedJobPlan
        {
            get { return (JobPlan)GetValue(SelectedJobPlanProperty); }
            set { SetValue(SelectedJobPlanProperty, value); }
        }

        

        public JobPlanPopup()
        {
            InitializeComponent();
        }

        private void OnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a ChildWindow closes it.
            this.DialogResult = true;
        }

        private void OnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
