/*
 * Shows a job's inter-company settings in an editable grid bound to the domain context's
 * JobIcSettings collection, and saves each committed cell edit straight back. The collection is
 * bound once in the constructor, so every load refills it in place.
 */
namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    using System.Windows;
    using System.Windows.Controls;

    using Server.Services.Topbar.JobProperty;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views;
    using Server.Services.JobBook.JobList;
    using Job = WorkBook.Server.Services.JobBook.JobList.Job;

    using Infrastructure.View;

    public partial class InterCompanySettingsControl : BaseUserControlView
    {

        public static readonly DependencyProperty CurrentJobProperty =
                DependencyProperty.Register("CurrentJob", typeof(Job), typeof(InterCompanySettingsControl),
                                            new PropertyMetadata(null));

        /// <summary>
        /// Only assignments through this wrapper run the load logic; WPF bindings call SetValue
        /// directly and skip it.
        /// </summary>
        public Job CurrentJob
        {
            get { return (Job)GetValue(CurrentJobProperty); }
            set
            {
                SetValue(CurrentJobProperty, value);

                // Loads only while the control is active; an inactive control just records that
                // its data is stale.
                if (IsActive)
                    LoadData();
                else
                    IsDirty = true;
            }
        }

        #region Constructors

        public InterCompanySettingsControl()
        {
            InitializeComponent();

            JobPropertyDomainContext = new JobPropertyDomainContext();
            grdJobIcSetting.ItemsSource = JobPropertyDomainContext.JobIcSettings;

        }

        #endregion

        public JobPropertyDomainContext JobPropertyDomainContext { get; set; }

        #region Methods

        #region case Loaded

        /// <summary>
        /// Override this to fetch the data when the user control is loaded.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
                // Clearing first keeps rows of the previous job from lingering; the job ID comes
                // from the JobBook view's current job, not from CurrentJob.
                JobPropertyDomainContext.JobIcSettings.Clear();

                JobPropertyDomainContext.Load(
                    JobPropertyDomainContext.GetJobIcSettingsQuery(Views.JobBook.Instance.CurrentJob.JobID), RIAHelper.HandleError, null);
        }

        #endregion

        private void grdJobIcSetting_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits raised during a load or save are ignored so they don't start a second submit.
            if (JobPropertyDomainContext.IsLoading || JobPropertyDomainContext.IsSubmitting)
                return;

            grdJobIcSetting.CommitEdit();

            if (JobPropertyDomainContext.HasChanges)
                JobPropertyDomainContext.SubmitChanges();
        }


        #endregion
    }
}
