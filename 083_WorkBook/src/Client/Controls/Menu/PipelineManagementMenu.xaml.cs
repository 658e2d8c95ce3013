using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
// using ClientCommon.Helper; (namespace held by no part)
// using WorkBook.Client.Services.Versioning; (namespace held by no part)
using Infrastructure.View.MenuFactory;
// using Presentation.Contract; (namespace held by no part)
// using Presentation; (namespace held by no part)
using Infrastructure.View.Navigation;
// using Presentation.Contract.Characteristic; (namespace held by no part)
// using Presentation.Common.Helper; (namespace held by no part)
// using Presentation.Model.Client.Characteristic; (namespace held by no part)
// using Presentation.Common; (namespace held by no part)

namespace WorkBook.Client.Controls.Menu
{
    public partial class PipelineManagementMenu : BaseSubMenu
    {
        #region Constructor
        public PipelineManagementMenu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PipelineManagementMenu_Loaded);
        }
        #endregion
        /// <summary>
        /// Only highlights the matching menu entry and always reports success.
        /// </summary>
        public override bool ActivateUserControl(string url)
        {  
            this.MenuListBox.SetCurrentMenuItem(url);
            return true;
        }
        protected override void OnLoadData(bool isReload)
        {
            // Menu items are loaded per user, menu and current company; zero stands for no
            // company when none is selected yet.
            int userId = MainPage.Instance.CurrentAccount.UserID;
            int companyID = 0;
            if (MainPage.Instance.CurrentCompany != null)
            {
                companyID = MainPage.Instance.CurrentCompany.CompID;
            }
            this.MenuListBox.LoadData(userId, this.MenuId, companyID);
        }

        private void MenuListBox_SelectionChanged(object sender, MenuItemChangedEventArgs  e)
        {
            // Entry 515 always goes to the pipeline log page whatever its NavigateUrl says; the
            // HasValue check follows the comparison, which already fails for null.
            if (e.NewItem.Id == 515 && e.NewItem.Id.HasValue)
            {
                string url = "PipelineManagement/PipelineLog";
                // The current URL is set before navigating because it is passed as the third
                // argument.
                base.CurrentMenuItemUrl = url;
                base.OnNavigatingTo(e.NewItem, url, CurrentMenuItemUrl);
            }
            else
            {
                base.CurrentMenuItemUrl = e.NewItem.NavigateUrl;
                base.OnNavigatingTo(e.NewItem, e.NewItem.NavigateUrl, CurrentMenuItemUrl);
            }
        }
        
        void PipelineManagementMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // The menu id is handed to the list box only once the control has loaded.
            this.MenuListBox.MenuID = base.MenuId;
        }
    }
}
