/*
 * Lets the user fill a detailed description in one of three ways: copy from a job detail, copy
 * with CreateNew set, or take a saved template. The server operation for the chosen way runs on
 * OK. One domain context feeds every picker. The job and template lists load in the constructor,
 * while a job's details load only after JobId is set, through getJobDetails. The radio buttons
 * switch which pickers are visible and set CreateNew. Ok_Clicked reads the template radio button
 * to choose between the two server operations. The dialog closes with true only when that
 * operation finishes without error.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;

namespace WorkBook.Client.Views.DetailedDescription
{
    public partial class DetailedDescriptionCopyFromDlg : WBChildWindow
    {
        #region properties
        /// <summary>
        /// Its entity sets are bound as ItemsSource in the constructor, so each Load fills the
        /// matching picker, and clearing JobDetails also empties the detail picker.
        /// </summary>
        private JobDetailedDescriptionDomainContext domainContext = new JobDetailedDescriptionDomainContext();

        private int? jobId = null;
        public int? JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
                // Every set, a null one included, rebuilds the detail list, so the detail picker
                // only ever holds details of the current job.
                getJobDetails(value);
            }
        }

        private int? selectedDetailId = null;
        public int? SelectedDetailId
        {
            get { return selectedDetailId; }
            set
            {
                selectedDetailId = value;
                NotifyPropertyChanged("SelectedDetailId");
            }
        }

        private int fromJobId;
        public int FromJobId
        {
            get { return fromJobId; }
            set
            {
                fromJobId = value;
                NotifyPropertyChanged("FromJobId");
            }
        }

        private int? fromDetailId = null;
        public int? FromDetailId
        {
            get { return fromDetailId; }
            set
            {
                fromDetailId = value;
                NotifyPropertyChanged("FromDetailId");
            }
        }

        private bool createNew;
        public bool CreateNew
        {
            get { return createNew; }
            set
            {
                createNew = value;
                NotifyPropertyChanged("CreateNew");
            }
        }
        #endregion

        #region constructors
        public DetailedDescriptionCopyFromDlg(int fromJobId, int fromDetailId)
        {
            // The dialog code does not change these two ids after construction; Ok_Clicked passes
            // them to whichever server operation runs.
            this.FromJobId = fromJobId;
            this.FromDetailId = fromDetailId;
            InitializeComponent();
            JobWBA.ItemsSource = domainContext.JobsWithJobDetails;
            // No detail rows are loaded here; they arrive once a job is chosen and JobId's setter
            // calls getJobDetails.
            DetailWBA.ItemsSource = domainContext.JobDetails;
            domainContext.Load(domainContext.getJobsWithJobDetailsQuery());
            savedTemplateWBA.ItemsSource = domainContext.PicListTemplates;
            domainContext.Load(domainContext.GetDescriptionTemplatesQuery());
        }
        #endregion
        #region onClick functions

        private void getJobDetails(int? jobId)
        {
            // The detail picker stays disabled until the load below completes. When jobId is null
            // no load starts, so it stays disabled.
            DetailWBA.IsEnabled = false;
            // Any change of job, a cleared one too, clears the selected detail and the previous
            // job's details, so no stale detail id is sent on OK.
            SelectedDetailId = null;
            domainContext.JobDetails.Clear();

            // When called from the setter, the field is assigned first, so JobId.Value here
            // matches the jobId parameter.
            if (jobId.HasValue)
                domainContext.Load(domainContext.getJobDetailQuery(JobId.Value)).Completed += (s2, e2) => { DetailWBA.IsEnabled = true; };
        }
        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void Ok_Clicked(object sender, RoutedEventArgs e)
        {
            // Every path below clears IsBusy again: at once when no template is selected,
            // otherwise in the Completed handler.
            IsBusy = true;
            // A null IsChecked counts as unchecked, so the copy branch runs unless the template
            // button is plainly checked.
            if (getDescrFromRadioBtn.IsChecked.GetValueOrDefault(false))
            {
                var selectedRecord = savedTemplateWBA.SelectedItem as PicListTemplate;

                if (selectedRecord != null)
                    domainContext.GetOurSavedDetailedDescriptionTemplate(selectedRecord.PicID, FromJobId).Completed += (s2, e2) =>
                        {
                            IsBusy = false;
                            var op = s2 as OperationBase;
                            // On error IsBusy is cleared but DialogResult stays unset, so the
                            // dialog stays open for another try.
                            if (!op.HasError)
                            {
                                this.DialogResult = true;
                            }
                        };
                else
                    IsBusy = false;
            }
            else
            {
                // Null ids become 0 here: with no detail picked, SelectedDetailId null is sent as
                // 0, and a null FromDetailId is sent the same way.
                domainContext.JobDetailCopyDataSP(FromJobId, FromDetailId.GetValueOrDefault(), SelectedDetailId.GetValueOrDefault(), CreateNew).Completed += (s2, e2) =>
                    {
                        IsBusy = false;
                        var op = s2 as InvokeOperation<int>;
                        if (!op.HasError)
                        {
                            this.DialogResult = true;
                        }
                    };
            }
        }

        private void RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // The first two choices show the same job and detail pickers and differ only in
            // CreateNew. The template choice leaves CreateNew as it was, and Ok_Clicked does not
            // read it on that branch.
            if (rb.Name == "existingDescrRadioBtn")
            {
                CreateNew = false;
                JobWBA.Visibility = System.Windows.Visibility.Visible;
                jobTxt.Visibility = System.Windows.Visibility.Visible;
                DetailWBA.Visibility = System.Windows.Visibility.Visible;
                detailTxt.Visibility = System.Windows.Visibility.Visible;
                savedTemplateWBA.Visibility = System.Windows.Visibility.Collapsed;
                templateTxt.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (rb.Name == "makeNewDescrRadioBtn")
            {
                CreateNew = true;
                JobWBA.Visibility = System.Windows.Visibility.Visible;
                jobTxt.Visibility = System.Windows.Visibility.Visible;
                DetailWBA.Visibility = System.Windows.Visibility.Visible;
                detailTxt.Visibility = System.Windows.Visibility.Visible;
                savedTemplateWBA.Visibility = System.Windows.Visibility.Collapsed;
                templateTxt.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (rb.Name == "getDescrFromRadioBtn")
            {
                JobWBA.Visibility = System.Windows.Visibility.Collapsed;
                jobTxt.Visibility = System.Windows.Visibility.Collapsed;
                DetailWBA.Visibility = System.Windows.Visibility.Collapsed;
                detailTxt.Visibility = System.Windows.Visibility.Collapsed;
                savedTemplateWBA.Visibility = System.Windows.Visibility.Visible;
                templateTxt.Visibility = System.Windows.Visibility.Visible;
            }
        }
        #endregion
    }
}
