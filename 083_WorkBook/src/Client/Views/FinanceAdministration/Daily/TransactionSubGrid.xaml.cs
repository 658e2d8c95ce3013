using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The settled lines of one finance account transaction (written from its caller, Transaction, which sets ArpTransId
    /// from its grid's selection; no file of the first commit holds it): each set loads the transaction's sub grid data.
    /// </summary>
    public partial class TransactionSubGrid
    {
        private readonly TransactionDomainContext domainContext = new TransactionDomainContext();
        private int arpTransId;

        public TransactionSubGrid()
        {
            InitializeComponent();
            SubGridDataGrid.ItemsSource = domainContext.ArpTransSubEqDatas;
        }

        public int ArpTransId
        {
            get { return arpTransId; }
            set
            {
                arpTransId = value;
                LoadData();
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (arpTransId == 0)
            {
                return;
            }
            domainContext.Refresh(domainContext.GetSubGridDataQuery(arpTransId));
        }
    }
}
