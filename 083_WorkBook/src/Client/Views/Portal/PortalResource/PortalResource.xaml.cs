/*
 * Page shown for the "PortalResources" URI mapping. It uses the newer load-data path, and its only
 * load work is loading the portal address list when load is called with AddNew.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.UI.Infrastructure.UriMapper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.ViewModels.Portal.PortalJob.JobList; (namespace held by no part)

using System.Windows.Browser;
using DevExpress.Xpf.Core;
// using WorkBook.Client.Views.Portal.PortalResource.ResourceWindow; (namespace held by no part)
using WorkBook.Client.Controls;
using System.Windows.Controls.Primitives;


namespace WorkBook.Client.Views.Portal.PortalResource
{
    [UriMapping("PortalResources")]
    public partial class PortalResource : Infrastructure.View.BasePageView
    {
        #region constructor

        public PortalResource()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Only AddNew triggers a load; every other argument leaves the address list data source as
        /// it is.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.AddNew)
                GetPortalAddressListDataSource.Load();

        }

       
    }
}
