using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

namespace WorkBook.Client
{
    /// <summary>
    /// Written from its caller (DimensionPage; no file of the first commit holds it): picks the default value of one
    /// dimension of an account. The values are the dimension's detail names (AccountChart's GetDimensionDetailNameList);
    /// the account's current default is chosen when they arrive. OK closes with DialogResult true and the chosen value in
    /// dimensionListWba.SelectedItem (none chosen: the page reloads), Cancel with false.
    /// </summary>
    public partial class EditDimensionDlg : ChildWindow
    {
        private readonly AccountChartDomainContext domainContext = new AccountChartDomainContext();

        public EditDimensionDlg(int dimNum, int? defaultDimDtlId)
        {
            InitializeComponent();
            domainContext.Load(domainContext.GetDimensionDetailNameListQuery(dimNum)).Completed += (s, e) =>
            {
                var operation = (LoadOperation<DimensionDetailNameList>)s;
                if (operation.HasError)
                {
                    operation.MarkErrorAsHandled();
                    return;
                }
                dimensionListWba.ItemsSource = operation.Entities.ToList();
                dimensionListWba.SelectedItem = operation.Entities.FirstOrDefault(x => x.DimDtlId == defaultDimDtlId);
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
