/*
 * A tabbed page that loads nothing itself; its data is loaded tab by tab as the selected tab
 * changes.
 */
using WorkBook.Client.Helper;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/JournalType")]
    public partial class JournalTypes : BasePageView
    {
        public JournalTypes()
        {
            this.InitializeComponent();
        }
        protected override void OnLoadData(bool isReload)
        {

        }
        /// <summary>
        /// Passes the tab control to UIExtension whenever the selection changes; a sender that is
        /// not a TabControl is passed as null.
        /// </summary>
        private void TabItemSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UIExtension.LoadDataSelectedTab(sender as TabControl, false, true);
        }
    }
}
