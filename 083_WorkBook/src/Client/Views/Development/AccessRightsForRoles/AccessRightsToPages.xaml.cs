/*
 * Shows application menu items in an editable grid bound to a role domain context, loading them on
 * demand and submitting each changed cell right away, with the busy flag following the context's
 * loading and submitting state.
 */
namespace WorkBook.Client.Views.Development.AccessRightsForRoles {
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using Helper;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Roles;
    using System.Windows.Navigation;

    [UriMapping("Development/AccessRightsForRoles/AccessRightsToPages")]
    public partial class AccessRightsToPages : BasePageView {

       private readonly RoleDomainContext domainContext = new RoleDomainContext();

        public AccessRightsToPages() {
            InitializeComponent();

            AccessRightsToPagesGrid.ItemsSource = domainContext.AppMenuItems;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
        }

        protected override void OnLoadData(bool isReload) {
            // The sort by AppUrl is part of the query, so rows arrive in that order into the same
            // entity set the grid shows.
            domainContext.Load(domainContext.GetAppMenuItemsQuery().OrderBy(u => u.AppUrl));
        }

        protected override void OnNavigatedTo(NavigationEventArgs e) {

        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void AccessRightsToPagesGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // An edit that changed nothing leaves HasChanges false and sends no submit; otherwise
            // the edit is committed to the entity first, then submitted.
            if (!domainContext.HasChanges) return;
            AccessRightsToPagesGrid.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }
    }
}
