#region Using

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Infrastructure.View; (namespace held by no part)
// using WorkBook.Infrastructure.View.UriMapper; (namespace held by no part)
// using WorkBook.Infrastructure.Navigation; (namespace held by no part)
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    [UriMappingAttribute("Setup/MaterialList")]
    public partial class MaterialSettings : BasePageView
    {
        public MaterialSettings()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }


        /// <summary>
        /// Switching tabs asks the tab control to load the newly selected tab's data.
        /// </summary>
        private void MaterialSettingsTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {          
            
            this.MaterialSettingsTabCtrl.LoadDataSelectedTab(true, true);
        }


    }
}
