using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The change log tab (written from its callers, which set ArpAccId, the key of the record shown; no file of the
    /// first commit holds it). LogType is the change log type of the host's records (the change log request's list:
    /// 1 company, 2 employee ... 12 debtor, 13 creditor, 14 chart of account), set in the host's view.
    /// </summary>
    public partial class Changelog
    {
        private readonly ChangeLogDomainContext domainContext = new ChangeLogDomainContext();
        private int arpAccId;

        public Changelog()
        {
            InitializeComponent();
            ChangeLogDataGrid.ItemsSource = domainContext.TableChangeLogViews;
        }

        public int? LogType { get; set; }

        /// <summary>
        /// The key of the record whose changes are shown; each set reloads.
        /// </summary>
        public int ArpAccId
        {
            get { return arpAccId; }
            set
            {
                arpAccId = value;
                LoadData();
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (arpAccId == 0)
            {
                return;
            }
            IsBusy = true;
            domainContext.Refresh(domainContext.GetChangelogDataQuery(LogType, arpAccId)).Completed += (s, e) =>
            {
                IsBusy = false;
                RIAHelper.CheckError(s as OperationBase);
            };
        }
    }
}
