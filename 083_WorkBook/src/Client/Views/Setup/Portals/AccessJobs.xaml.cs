using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Client.Views.Setup.Portals
{
    /// <summary>
    /// The jobs a portal user has access to (in no file of the first commit; written from its users, which set ResourceId
    /// as they set AccessCustomer's): setting the user loads its job access (PortalDomainContext.GetJobAccess); no user
    /// shows none.
    /// </summary>
    public partial class AccessJobs : BaseUserControlView
    {
        private readonly PortalDomainContext domainContext = new PortalDomainContext();
        private int? resourceId;

        public AccessJobs()
        {
            InitializeComponent();
            JobAccessDataGrid.ItemsSource = domainContext.JobAccessLists;
        }

        /// <summary>
        /// The portal user whose job access is shown.
        /// </summary>
        public int? ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
                domainContext.JobAccessLists.Clear();
                if (value.HasValue)
                {
                    domainContext.Load(domainContext.GetJobAccessQuery(value), LoadBehavior.RefreshCurrent, true).Completed += (s, e) =>
                        RIAHelper.CheckError((OperationBase)s);
                }
            }
        }
    }
}
