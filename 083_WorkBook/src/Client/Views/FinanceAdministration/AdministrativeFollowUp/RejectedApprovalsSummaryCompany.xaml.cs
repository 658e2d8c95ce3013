using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.Infrastructure.Navigation.UriMapper; (namespace held by no part)
// using WorkBook.Client.Infrastructure; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
// using WorkBook.Server.Services.Todo.Workflow; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Server.LayoutConfiguration.DataContract; (namespace held by no part)
// using WorkBook.Client.Models; (namespace held by no part)
// using ACL = WorkBook.Server.Services.Authorization.AuthorizationConfigurationConstant; (namespace held by no part)
// using FormPosition = WorkBook.Server.LayoutConfiguration.DataContract.EnumLayoutConfiguration.FormPosition; (namespace held by no part)
// using GridRow = WorkBook.Client.Controls.Grid.GridRow; (namespace held by no part)
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/RejectedApprovalsSummaryCompany")]
    public partial class RejectedApprovalsSummaryCompany : BasePageView
    {
        public PagedCollectionView CollectionView { get; set; }
        RejectedApprovalDomainContext rejectedApprovalsSummaryDatacontext;

        public RejectedApprovalsSummaryCompany()
        {
            InitializeComponent();
            this.CurrentCompId = MainPage.Instance.CurrentCompany.CompID;
            // Turns on the base page's LoadDataOperationArgs loading path, so the OnLoadData
            // overload below is the one called.
            this.NewLoadDataMethod = true;
            CollectionView = new PagedCollectionView(GetRejectionSummaryDataSource.Data);
            rejectedApprovalsSummaryDatacontext = this.Resources["domainContext"] as RejectedApprovalDomainContext;
        }


        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Data is fetched only on a reload; other load operations leave the grid unchanged.
            if (e == LoadDataOperationArgs.Reload)
            {
                rejectedApprovalsSummaryDatacontext.RejectionSummaries.Clear();
                // The company id is read again before loading, so the summary follows the company
                // selected at the time of the reload.
                this.CurrentCompId = MainPage.Instance.CurrentCompany.CompID;
                GetRejectionSummaryDataSource.Load();
                
            }

        }
        private int _currentCompId = 0;
        public int CurrentCompId
        {
            get
            {
                return _currentCompId;
            }
            set
            {
                // Change notice is raised only when the value really changes, so bindings do not
                // refresh for nothing.
                if (_currentCompId != value)
                {
                    _currentCompId = value;
                    NotifyPropertyChanged("CurrentCompId");
                }
            }
        }
    }
}
