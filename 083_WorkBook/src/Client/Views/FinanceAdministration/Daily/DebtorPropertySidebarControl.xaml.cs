/*
 * Debtor property sidebar that enables its basic settings tab only while AccId is nonzero. On
 * reload it repeats that check and then has the tab load its combo box data.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helpers.Controls; (namespace held by no part)
// using WorkBook.Server.Services.FinanceAdministrator.Debtor; (namespace held by no part)
// using WorkBook.Client.Helpers; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class DebtorPropertySidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        public DebtorPropertySidebar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts at 0, so the basic settings tab stays disabled until a nonzero id is assigned.
        /// </summary>
        private int _accId = 0;
        public int AccId
        {
            get { return _accId; }
            set
            {
                _accId = value;
                NotifyPropertyChanged("AccId");
                // The tab's enabled state is updated on every assignment, so setting the id back
                // to 0 disables the tab again.
                if (this.AccId == 0)
                {
                    this.basicSettingsTab.IsEnabled = false;
                }
                else
                {
                    this.basicSettingsTab.IsEnabled = true;
                }
            }
        }
        
        public override void ReLoadData()
        {
            if (this.AccId == 0)
            {
                this.basicSettingsTab.IsEnabled = false;
            }
            else
            {
                this.basicSettingsTab.IsEnabled = true;
            }
            // The combo data is loaded even when the tab has just been disabled because AccId is
            // 0.
            this.basicSettingsTab.LoadDataForCombobox();
        }
    }

}
