using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Common.Common;
using WorkBook.Client.Common.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Helper.BusinessLogic.JobBook.JobList;
using WorkBook.Server.PresentationModel.Job;
using WorkBook.Server.PresentationModel.ResourceList;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.ResourceList;
using WorkBook.UI.Infrastructure.DataContracts;
using WorkBook.Client.Common.BusinessLogic;
using WorkBook.Server.Services.Topbar.JobProperty;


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
