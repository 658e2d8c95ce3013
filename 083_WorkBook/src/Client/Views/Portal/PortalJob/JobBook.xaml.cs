/*
 * Code-behind for the portal job page, which keeps the whole page in step with the job picked in
 * the jobs grid. When the grid raises ChangeJob, the page stores the job and hands it to the Gantt
 * tab. The CurrentJob setter re-checks company access. Something then finds the loaded job, sets
 * JobId, applies the two extended-access levels and shows the status image and caption. On page
 * load the selected tab loads its data, and two access levels are fetched in parallel. When both
 * finish, the current job is applied again so the new levels take effect.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging; // BitmapImage.SetSource(Stream) of the browser runtime stand-in
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Portal.PortalJob;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Portal.PortalJob.JobContent;
using System.Windows.Data;
// using WorkBook.Client.ApplicationLayer; (namespace held by no part)
// using WorkBook.Client.Events; (namespace held by no part)
// using WorkBook.Client.ApplicationLayer.Models; (namespace held by no part)


using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Entity = System.ServiceModel.DomainServices.Client.Entity;
using EntitySet = System.ServiceModel.DomainServices.Client.EntitySet;
using WorkBook.Client.Views.Portal.PortalJob;


namespace WorkBook.Client.Views.Portal.PortalJob
{
	[UriMapping("PortalJob")]
	public partial class PortalJobBook : BasePageView
	{ 
        /// <summary>
        /// Taken from the XAML resources in the constructor and shared with the jobs list, so both
        /// work on the same loaded entity sets.
        /// </summary>
        private JobBookDomainContext domainContext;
        private int jobId;
        private string legacyText;
        /// <summary>
        /// Set to the most recently constructed page, so other code can reach the live page without
        /// a reference.
        /// </summary>
        public static PortalJobBook Instance { get; set; }
        private PortalJobList01Result currentJob;




        /// <summary>
        /// Setting this starts an access check, and that check changes button visibility only after
        /// the company query finishes.
        /// </summary>
        public PortalJobList01Result CurrentJob
        {
            get { return currentJob; }
            set 
            {
                currentJob = value;
                CheckJobAccess();
            }
        }

        private void CheckJobAccess()
        {
            // The add/delete buttons are shown only when a loaded company portal matches the
            // current job's company. A null CurrentJob matches nothing, so the buttons collapse.
            domainContext.Refresh(domainContext.GetCompanyQuery()).Completed += (s2, e2) =>
                {
                    var comp = domainContext.CompPortals.Where(x => CurrentJob != null && x.CompID == CurrentJob.CompId);
                    if (comp.Any())
                    {
                        this.jobsList.btnAddNew.Visibility = System.Windows.Visibility.Visible;
                        this.scheduling.ganttTab.addNewTaskButton.Visibility = System.Windows.Visibility.Visible;
                        this.scheduling.ganttTab.deleteTaskBtn.Visibility = System.Windows.Visibility.Visible;
                        this.scheduling.ganttTab.separatorAddDupDel.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.jobsList.btnAddNew.Visibility = System.Windows.Visibility.Collapsed;
                        this.scheduling.ganttTab.addNewTaskButton.Visibility = System.Windows.Visibility.Collapsed;
                        this.scheduling.ganttTab.deleteTaskBtn.Visibility = System.Windows.Visibility.Collapsed;
                        this.scheduling.ganttTab.separatorAddDupDel.Visibility = System.Windows.Visibility.Collapsed;
                    }
                };
        }

        public string LegacyText
        {
            get
            {
                return legacyText;
            } 
            set
            {
                this.legacyText = value;
            }
        }

        /// <summary>
        /// The setter passes the id to the scheduling view and raises change for both JobId and
        /// CurrentJobTitle, because the title is worked out from the grid selection.
        /// </summary>
        public int JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                this.jobId = value;
                scheduling.CurrentJobID = value;
                NotifyPropertyChanged("JobId");
                NotifyPropertyChanged("CurrentJobTitle");
                // Taken from CurrentJob, so CurrentJob must be set before JobId, as
                // jobsList_ChangeJob does; a null job gives an empty string.
                LegacyText = CurrentJob != null ? CurrentJob.JobBeskrivelse : string.Empty;
            }
        }

        /// <summary>
        /// Read from the grid's selected row rather than CurrentJob, for example "1234 - Name";
        /// null when no row is selected.
        /// </summary>
        public string CurrentJobTitle
        {
            get
            {
                var job = jobsList.grdMain.SelectedItem as PortalJobList01Result;

                if (job != null)
                    return job.JobID +" - " + job.JobName;

                return null;
            }
        }

        /// <summary>
        /// The value 3 keeps the description tab and briefing hidden and read-only until
        /// LoadExtendedSettings returns the real levels.
        /// </summary>
        int jobDescriptionExtendedAccess = 3;
        int jobAndTaskBriefingExtendedAccess = 3;

        public PortalJobBook()
		{ 
            Instance = this;
            NewLoadDataMethod = true;

			// Required to initialize variables
			InitializeComponent();
            // Must follow InitializeComponent, since the resource exists only once the XAML is
            // loaded.
            domainContext = Resources["domainContext"] as JobBookDomainContext;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            jobsList.DomainContext = domainContext;
			jobsList.LoadData();
            jobsList.ChangeJob += new JobsList.JobChangedHandler(jobsList_ChangeJob);
		}

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the context re-reads its busy state, so the page's busy
            // indicator follows pending loads.
            IsBusy = domainContext.IsBusy();
        }

		private void Tab_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var tabControl = sender as TabControl;

			// The jobs tab loads nothing here and the briefing tab is skipped as well; every other
			// tab loads its data when selected.
			if (tabControl.SelectedItem == tiJobs)
				return;

			if (tabControl.SelectedItem != tiBriefing)
				tabControl.LoadDataSelectedTab();
		}

        private void jobsList_ChangeJob(object job)
        {
            CurrentJob = job as PortalJobList01Result;

            scheduling.ganttTab.CurrentJob = CurrentJob;
            Something(job);
        }

        /// <summary>
        /// Takes a dynamic argument, so the same code accepts the grid's job object or CurrentJob.
        /// It returns early when nothing is selected or when the job is not among the loaded
        /// results.
        /// </summary>
        void Something(dynamic d)
        {
            //Nothing is selected
            if (d == null || d.JobID == null)
                return;

            var job = domainContext.PortalJobList01Results.FirstOrDefault(x => x.JobID == d.JobID);

            if (job == null)
                return;

            JobId = job.JobID;
            // SetExtendedSettings sets the preview's IsReadOnly from the access level first. The
            // next line then also makes it read-only for status 4 or 5, and the edit controls
            // follow that result.
            SetExtendedSettings();
            this.wbRichTextStoragePreview.IsReadOnly =( job.JobStatusID == 4 || job.JobStatusID == 5 || this.wbRichTextStoragePreview.IsReadOnly);
            this.wbRichTextStoragePreview.ShowEditControls = !this.wbRichTextStoragePreview.IsReadOnly;

            var bmp = new System.Windows.Media.Imaging.BitmapImage();
            // The status image is picked by status id, so status 4 loads JobStatus4.png from the
            // shared resources assembly.
            string URI = string.Format("WorkBook.SharedResources;component/Resources/JobStatus{0}.png", d.JobStatusID);
            var stream = Application.GetResourceStream(new Uri(URI, UriKind.RelativeOrAbsolute)).Stream;
            bmp.SetSource(stream);

            imgJobStatus.Source = bmp;
            SelectedJob.Text = string.Format("{0} - {1} - {2} - {3}", d.JobID, d.JobName, d.CustName, d.CompInitial);
        }

        /// <summary>
        /// Loads the selected tab's data and then fetches access levels; the levels reach the UI
        /// through the Completed handler below.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.tab.LoadDataSelectedTab(false, true);
            LoadExtendedSettings();
        }

        private void LoadExtendedSettings()
        {
            var loader = new BatchLoaderV2(null);

            // Argument 2 fills the job-description level and argument 1 the briefing level. A null
            // result or an error leaves the earlier value, which starts at 3.
            loader.Add(domainContext.HasAccessExtended(2), (s2, e2) =>
                {
                    if (e2 == null) return;

                    var op = e2.Operation as InvokeOperation<int>;

                    if (op.HasError)
                        return;

                    jobDescriptionExtendedAccess = op.Value;
                });

            loader.Add(domainContext.HasAccessExtended(1), (s3, e3) =>
            {
                if (e3 == null) return;

                var op = e3.Operation as InvokeOperation<int>;

                if (op.HasError)
                    return;

                jobAndTaskBriefingExtendedAccess = op.Value;
            });

            // Reapplies the current job once both calls finish, so the new levels reach the
            // controls without picking the job again.
            loader.Completed += (s,e) => Something(CurrentJob);
                
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
        }

        /// <summary>
        /// Level 1 shows the part and makes it editable, level 2 shows it read-only, and 3 or any
        /// other value hides it and keeps it read-only.
        /// </summary>
        void SetExtendedSettings()
        {
            switch (jobDescriptionExtendedAccess)
            {
                case 1:
                    jobDescriptionTab.Visibility = System.Windows.Visibility.Visible;
                    this.jobDescription.dtgDetailData.IsReadOnly = false;
                    break;

                case 2:
                    jobDescriptionTab.Visibility = System.Windows.Visibility.Visible;
                    this.jobDescription.dtgDetailData.IsReadOnly = true;
                    break;

                case 3:
                default:
                    jobDescriptionTab.Visibility = System.Windows.Visibility.Collapsed;
                    this.jobDescription.dtgDetailData.IsReadOnly = true;
                    break;
            }

            switch (jobAndTaskBriefingExtendedAccess)
            {
                case 1:
                   
                    this.tiBriefing.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.showBriefingBtn.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.btnseparator.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.showBriefingSeperator.Visibility = System.Windows.Visibility.Visible;
                    // Only level 1 enables the button that creates a new briefing file for the
                    // job.
                    this.wbRichTextStoragePreview.CreateNewFileForJobButton.IsEnabled = true;
                    this.wbRichTextStoragePreview.IsReadOnly = false; 
                    this.scheduling.ganttTab.wbRichText.IsReadOnly = false; 
                    break;

                case 2:
                     
                    this.tiBriefing.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.showBriefingBtn.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.btnseparator.Visibility = System.Windows.Visibility.Visible;
                    this.scheduling.ganttTab.showBriefingSeperator.Visibility = System.Windows.Visibility.Visible;

                    this.wbRichTextStoragePreview.CreateNewFileForJobButton.IsEnabled = false;
                    this.wbRichTextStoragePreview.IsReadOnly = true;
                    this.scheduling.ganttTab.wbRichText.IsReadOnly = true;
                    
                    break;

                case 3:
                default:
                    
                    this.tiBriefing.Visibility = System.Windows.Visibility.Collapsed;
                    this.scheduling.ganttTab.showBriefingBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.scheduling.ganttTab.btnseparator.Visibility = System.Windows.Visibility.Collapsed;
                    this.scheduling.ganttTab.showBriefingSeperator.Visibility = System.Windows.Visibility.Collapsed;

                    this.wbRichTextStoragePreview.CreateNewFileForJobButton.IsEnabled = false;
                    this.wbRichTextStoragePreview.IsReadOnly = true;
                    this.scheduling.ganttTab.wbRichText.IsReadOnly = true;

                    break;
            }
        }

        private void BtnPrevJob_Click(object sender, RoutedEventArgs e)
        {
            var view = jobsList.grdMain.ItemsSource as PagedCollectionView;

            // Index 0 and no selection (-1) both wrap to the last row; otherwise the view moves
            // back one.
            if (jobsList.grdMain.SelectedIndex < 1)
                view.MoveCurrentToLast();
            else
                view.MoveCurrentToPrevious();

            // Scrolls so the new current item, which the grid selects, is visible; changing the
            // selection raises ChangeJob again.
            jobsList.grdMain.ScrollIntoView(view.CurrentItem, false);
        }

        private void BtnNextJob_Click(object sender, RoutedEventArgs e)
        {
            var view = jobsList.grdMain.ItemsSource as PagedCollectionView;

            // On the last row of the view, for example index 9 of 10 rows, the view wraps to the
            // first row; otherwise it moves forward one.
            if (jobsList.grdMain.SelectedIndex+1 == ((jobsList.grdMain.ItemsSource as PagedCollectionView).Count))
                view.MoveCurrentToFirst();
            else
                view.MoveCurrentToNext();

            jobsList.grdMain.ScrollIntoView(view.CurrentItem, false);
        } 
    }
}
