/*
 * Page registered for the Finance/InvoiceManagement route. The constructor builds the XAML-defined
 * content, and the OnLoadData override is empty, so the page fetches no data itself.
 */
using System.Windows;
using System.Windows.Controls;

using Infrastructure.View.UriMapper;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Entities;

namespace WorkBook.Client.Views.Finance.InvoiceManagement
{
    [UriMapping("Finance/InvoiceManagement")]
    public partial class InvoiceManagement : Infrastructure.View.BasePageView
    {
        public InvoiceManagement()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isLoadData)
        {
        }
}
}
