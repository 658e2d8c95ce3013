namespace WorkBook.Client.Views.JobSheduling.DataCopy
{
    #region "Using"

    using System;
    using System.Windows;
    using WorkBook.Client.Helper;

    using WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
    using WorkBook.Client.Controls;
    using DataContext = WorkBook.Server.Services.JobBook.Scheduling.DataCopy.JobSchedulingTaskDataCopyDomainContext;

    #endregion

    /// <summary>
    /// The Message Box window for copying a plan as a Template.  
    /// </summary>
    public partial class MessageBoxCopyTemplate : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        /// <summary>
        /// in put the current plan id.
        /// </summary>
        private int planId;

        /// <summary>
        /// The domain context
        /// </summary>
        private JobSchedulingTaskDataCopyDomainContext domainContext = new JobSchedulingTaskDataCopyDomainContext();
       
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBoxCopyTemplate"/> class.
        /// </summary>
        /// <param name="planId">The parameter for input the plan.</param>
        public MessageBoxCopyTemplate(int planId)
        {
            InitializeComponent();
            this.planId = planId;

            var loadOp = this.domainContext.Load(domainContext.GetPicListTemplateQuery());

            loadOp.Completed += MessageBoxCopyTemplate_Completed;

            this.templateDataGrid.ItemsSource = this.domainContext.PicListTemplates;

            // The date defaults to today, which is also the fallback used when the copy is
            // started.
            selectionDataTime.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// When the fetch from server is completed.
        /// </summary>
        /// <param name="sender">Tell me the object.</param>
        /// <param name="e">Return value.</param>
        private void MessageBoxCopyTemplate_Completed(object sender, EventArgs e)
        {
            // Errors from loading the template list are checked here. The grid stays bound to the
            // set either way.
            RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false);
        }

        /// <summary>
        /// When ok button is clicked, invoke this method and execute the copy.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            int picId;

            var selectedTemplate = templateDataGrid.SelectedItem as PicListTemplate;
        
            if (selectedTemplate != null)
            {
                picId = selectedTemplate.PicID;    
            }
            else
            {
                // A template must be selected before anything is sent to the server. Without one,
                // the user gets a message and the dialog stays as it is.
                var mymessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasic.PlsChoosePlan), MessageBoxButtons.OK, MessageBoxType.Information);
                mymessageBox.Show();
                return;
            }

            this.okButton.IsEnabled = false;
            this.cancleButton.IsEnabled = false;

            // An empty date falls back to the current time, and unchecked or indeterminate boxes
            // are sent as false. The plan id comes from the constructor, and the template comes
            // from the grid selection.
            var loadOp = this.domainContext.PlanDublicate(planId, picId, copyRessourceCheckBox.IsChecked.GetValueOrDefault(false), selectionDataTime.SelectedDate.GetValueOrDefault(DateTime.Now), copyHours.IsChecked.GetValueOrDefault(false), activateScheduleCheckBox.IsChecked.GetValueOrDefault(false), GetMethodNumber());
            
            loadOp.Completed += (s2, e2) =>
                {
                    // The buttons are re-enabled on both success and error. The window closes only
                    // when the invoke completes without an error.
                    this.okButton.IsEnabled = true;
                    this.cancleButton.IsEnabled = true;

                    var invokeOp = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
                    if (invokeOp != null && !invokeOp.HasError)
                    {
                        this.DialogResult = true;
                        this.Close();
                    }
                };
        }
 
        /// <summary>
        /// The cancle button_s clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void cancleButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Gets the method number.
        /// </summary>
        /// <returns>Tell me how many ways that the needed method for copy of the plan.</returns>
        private int GetMethodNumber()
        {
            if (method1AsTemplateRadioButton.IsChecked.GetValueOrDefault(false))
            {
                return 1;
            }
            else if (method2NewStartDateRadioButton.IsChecked.GetValueOrDefault(false))
            {
                return 2;
            }
            else if (method3NewDeadlineRadioButton.IsChecked.GetValueOrDefault(false))
            {
                return 3;
            }
            else
            {
                // 0 is returned when no method radio button is checked. 1, 2 and 3 match the codes
                // used by MessageBoxCopyAnotherJob.
                return 0;
            }
        }
    }
}
