#region

using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Resources; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;

#endregion

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class NewEmpPriceGroupdlg : WBChildWindow
	{
        private PriceListDomainContext domainContext;

        public NewEmpPriceGroupdlg()
        {
            InitializeComponent();
            domainContext = this.Resources["PriceListDomainContextDataSource"] as PriceListDomainContext;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    
      private void OkButton_Click(object sender, RoutedEventArgs e)
      {
        IsEnabled = false;

        // New groups always start active, so they appear under the default hide-inactive filter.
        // The name is not checked here.
        var g = new EmpPriceGroup { PriceGroupName = NewEmpPriceListName.Text, IsActive = true };
        domainContext.EmpPriceGroups.Add(g);

        // On error the window is re-enabled and stays open. The added entity is removed from the
        // context, so the next OK submits only the new one.
        domainContext.SubmitChanges().Completed += (s2, e2) => {
          if ((s2 as System.ServiceModel.DomainServices.Client.SubmitOperation).HasError) {
            domainContext.EmpPriceGroups.Remove(g);
            IsEnabled = true;
          } else {
            DialogResult = true;
          }
        };
      }
    }
}
