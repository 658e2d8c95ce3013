using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using System.ComponentModel;
// using DevExpress.Xpf.RichEdit.Services.Implementation; (namespace held by no part)
using System.Windows.Browser;
// using DevExpress.XtraRichEdit.Services; (namespace held by no part)
// using DevExpress.Xpf.RichEdit.Services; (namespace held by no part)
// using WorkBook.Client.Views.SystemManage; (namespace held by no part)



namespace WorkBook.Client.Views.DetailedDescription
{
    public partial class OverView : BaseUserControlView
    {

        #region Constructor

        /// <summary>
        /// Constructor function
        /// </summary>
        public OverView()
        {
            InitializeComponent();

            domainService.PropertyChanged += DomainService_PropertyChanged;
        }

        #endregion
       

        #region Declaration variables

        JobDetailedDescriptionDomainContext domainService = new JobDetailedDescriptionDomainContext();

        /// <summary>
        /// Get and set current job id 
        /// </summary>
        public int? CurrentJobID { get; set; }

        #endregion

        #region Abstract methods

        /// <summary>
        /// Load data and show
        /// </summary>
        /// <param name="isReload">Is reload or not</param>
        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobID != null)
            {
                // Refresh replaces the cached vendor list for this job; the Completed handler is
                // attached to each new operation, so every load binds the grid once.
                domainService.Refresh(domainService.GetDetailVendorListByJobIdQuery((int)CurrentJobID)).Completed += OnGetDetailVendorListByJobIdCompleted;
            }
            else
            {
                // With no job selected the grid is cleared rather than left showing the previous
                // job's vendors.
                SetEmptyDataSource();
            }
        }

        /// <summary>
        /// set empty data isntead of error datasource
        /// </summary>
        public void SetEmptyDataSource()
        {
            dtgDetailVendorListData.ItemsSource = null;
        }
        #endregion

        #region Call back methods

        /// <summary>
        /// After loading complete
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnGetDetailVendorListByJobIdCompleted(object sender, EventArgs e)
        {
            // CheckError reports a failed load; on failure the grid keeps its previous source.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                dtgDetailVendorListData.ItemsSource = domainService.JobDetailVendorLists;
            }
        }

        /// <summary>
        /// Show/Hide busy state while the domain context is loading or submitting
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void DomainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting, so the view stays busy until neither is in
            // progress.
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        #endregion
    }
}
