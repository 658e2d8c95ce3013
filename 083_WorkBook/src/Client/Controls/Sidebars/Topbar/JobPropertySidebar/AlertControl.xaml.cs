using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Common.Common; (namespace held by no part)
// using WorkBook.Client.Common.Helper; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Helper.BusinessLogic.JobBook.JobList; (namespace held by no part)
// using WorkBook.Server.PresentationModel.Job; (namespace held by no part)
// using WorkBook.Server.PresentationModel.ResourceList; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
// using WorkBook.Server.Services.ResourceList; (namespace held by no part)
// using WorkBook.UI.Infrastructure.DataContracts; (namespace held by no part)
// using WorkBook.Client.Common.BusinessLogic; (namespace held by no part)
using WorkBook.Server.Services.Topbar.JobProperty;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;


namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class AlertControl : BaseUserControlView
    {
        JobPropertyDomainContext domainContext;
        private Job _currentJob;
        public Job CurrentJob
        {
            get { return _currentJob; }
            set
            {
                _currentJob = value;
                NotifyPropertyChanged("CurrentJob");
            }
        }

        public AlertControl()
        {
            // Set before InitializeComponent so the base class uses the newer load method for this
            // control.
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // The context is declared as a XAML resource, so it is only available after
            // InitializeComponent.
            this.domainContext = this.Resources["domainContext"] as JobPropertyDomainContext;
        }

        protected override void OnLoadData(LoadDataOperationArgs type)
        {
        }

        /// <summary>
        /// Every checkbox change is submitted at once, with no batching.
        /// </summary>
        private void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, WBCheckBoxColumnEventArgs e)
        {
            this.domainContext.SubmitChanges();
        }
    }
}
