/*
 * Hosts a menu list without search. Loaded passes the host's MenuId to the list, and OnLoadData
 * loads items for the current user, menu and company. A selection records the item's URL and
 * raises navigation.
 */
using Infrastructure.View.MenuFactory;

using System.Windows;

namespace WorkBook.Client.Controls.Menu
{
    public partial class StandardSubMenu : BaseSubMenu
    {
        public StandardSubMenu()
        {
            InitializeComponent();
            Loaded += StandardSubMenu_Loaded;
        }

        public override bool ActivateUserControl(string url)
        {
            MenuListBox.SetCurrentMenuItem(url);
            return true;
        }

        protected override void OnLoadData(bool isReload)
        {
            int userId = MainPage.Instance.CurrentAccount.UserID;
            int companyID = 0;
            if (MainPage.Instance.CurrentCompany != null)
            {
                companyID = MainPage.Instance.CurrentCompany.CompID;
            }
            // A MenuId of zero skips loading, so the list keeps what it held. The user and company
            // are still read before this check, so CurrentAccount must already be set.
            if (MenuId == 0)
            {
                return;
            }
            MenuListBox.LoadData(userId, MenuId, companyID);

        }

        private void MenuListBox_SelectionChanged(object sender, MenuItemChangedEventArgs e)
        {
            CurrentMenuItemUrl = e.NewItem.NavigateUrl;
            OnNavigatingTo(e.NewItem, e.NewItem.NavigateUrl, CurrentMenuItemUrl);
        }

        private void StandardSubMenu_Loaded(object sender, RoutedEventArgs e)
        {
            MenuListBox.MenuID = MenuId;
        }
    }
}
