/*
 * Page mapped to the Setup/SubsistenceAllowanceRate route that hosts the subsistence settings
 * tabs. It loads no data itself. Whenever the tab selection changes, it hands
 * SubsistenceSettingsTabCtrl to UIExtension.LoadDataSelectedTab to load the selected tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
      [UriMapping("Setup/SubsistenceAllowanceRate")]
    public partial class SubsistenceSetting : BasePageView
    {
      
        public SubsistenceSetting():base()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }
        /// <summary>
        /// Left empty because this page holds no data of its own; loading goes through the tab
        /// selection handler below.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
           
        }

        private void SubsistenceSettingsTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Helper.UIExtension.LoadDataSelectedTab(this.SubsistenceSettingsTabCtrl, true,true);
        }



    }
}
