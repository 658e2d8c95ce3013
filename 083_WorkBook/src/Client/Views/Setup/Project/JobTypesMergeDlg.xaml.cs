/*
 * Dialog that merges one job type into another chosen by the user. The constructor loads the
 * candidate job types for the given id into the autocomplete box. OK checks that a target is
 * chosen, disables the window while the server merge runs, and closes with a true result on
 * success or enables the window again on error so the user can retry or cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.JobTypes;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.Project
{
    public partial class JobTypesMergeDlg : WBChildWindow
    {
        private string jobTypeName;
        /// <summary>
        /// Stays null until the user picks a target; OK refuses to proceed while it has no value.
        /// </summary>
        private int? mergeId;
        private int jobTypeId;
        private JobTypeDomainContext domainContext = new JobTypeDomainContext();

        public string JobTypeName
        {
            get { return jobTypeName; }
            set
            {
                jobTypeName = value;
                NotifyPropertyChanged("JobTypeName");
            }
        }

        public int? MergeId
        {
            get { return mergeId; }
            set
            {
                mergeId = value;
                NotifyPropertyChanged("MergeId");
            }
        }

        public JobTypesMergeDlg(int jobTypeId, string jobTypeName)
        {
            InitializeComponent();
            this.jobTypeId = jobTypeId;
            this.JobTypeName = jobTypeName;
            // Binding the box to the entity set before loading means the loaded items appear in it
            // as soon as the load finishes.
            this.acbMergeJobType.ItemsSource = domainContext.SysJobtypes;
            this.domainContext.Load(domainContext.GetSysJobTypesForMergeACBQuery(jobTypeId));
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            bool valid = true;
            // Sets valid to false and marks the box with the message when no target is selected.
            ValidationHelper.Validate(acbMergeJobType, !MergeId.HasValue, "Please select a new job type", ref valid);
            if (!valid)
                return;

            // Disabled so that OK cannot start a second merge while the first is still running.
            this.IsEnabled = false;

            this.domainContext.SysJobTypeMerge(this.jobTypeId, this.MergeId)
                .Completed += (s2, e2) =>
                {
                    InvokeOperation errorOp = s2 as InvokeOperation;
                    if (errorOp.HasError)
                    {
                        this.IsEnabled = true;
                        return;
                    }

                    this.DialogResult = true;
                };
        }
    }
}
