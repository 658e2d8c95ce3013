/*
 * Page shown at the Finance/Currencies route. It builds its XAML-defined content in the
 * constructor and loads no data when the base page asks it to.
 */
using System.Windows;
using System.Windows.Controls;

using Infrastructure.View.UriMapper;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Entities;
namespace WorkBook.Client.Views.Finance
{
    [UriMapping("Finance/Currencies")]
    public partial class Currency : Infrastructure.View.BasePageView
    {        
        public Currency()
        {
            InitializeComponent();
        }
        protected override void OnLoadData(bool isLoadData)
        {
        }
    }
}
