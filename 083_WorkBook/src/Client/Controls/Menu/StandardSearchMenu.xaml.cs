/*
 * Hosts a searchable menu list. The constructor and the Loaded handler set the list's item
 * template, type and menu ID, and OnLoadData fills it for the current user, menu and company.
 * Pressing Enter in the search box filters the list, and clearing the box or searching on empty
 * text collapses it. A selection records the item's header and URL, then raises navigation.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infrastructure.View.MenuFactory;
namespace WorkBook.Client.Controls.Menu
{
    public partial class StandardSearchMenu : BaseSubMenu
    {


        public StandardSearchMenu()
        {
            InitializeComponent();
            Loaded += StandardSearchMenu_Loaded;
            MenuListBox.MenuList.ItemTemplate = Resources["ListBoxItemTemplate"] as DataTemplate;
            MenuListBox.TypeMenu = "SettingMenu";
            tbSearch.Focus();
        }

        public override bool ActivateUserControl(string url)
        {
            MenuListBox.SetCurrentMenuItem(url);
            return true;
        }

        protected override void OnLoadData(bool isReload)
        {
            // When no company is selected yet, zero is passed, as in StandardSubMenu.
            int userId = MainPage.Instance.CurrentAccount.UserID;
            MenuListBox.LoadData(userId, MenuId, MainPage.Instance.CurrentCompany != null ? MainPage.Instance.CurrentCompany.CompID : 0);
            tbSearch.Focus();
        }

        private void MenuListBox_SelectionChanged(object sender, MenuItemChangedEventArgs e)
        {
            // Unlike StandardSubMenu, the header is stored as well, so the current item text
            // follows the selection.
            CurrentMenuItemText = e.NewItem.Header;
            CurrentMenuItemUrl = e.NewItem.NavigateUrl;
            OnNavigatingTo(e.NewItem, e.NewItem.NavigateUrl, CurrentMenuItemUrl);
        }

        private void StandardSearchMenu_Loaded(object sender, RoutedEventArgs e)
        {
            MenuListBox.MenuID = MenuId;
            tbSearch.Focus();
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            tbSearch.Text = string.Empty;
            // The search is rerun on the now-empty text, trimmed and lower-cased like an Enter
            // search, before the list collapses.
            MenuListBox.SearchMenuItem(tbSearch.Text.Trim().ToLower().ToString());
            MenuListBox.CollpasedMenuListBox();
            tbSearch.Focus();
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MenuListBox.SearchMenuItem(tbSearch.Text.Trim().ToLower().ToString());
                // Count() counts the untrimmed text, so a box holding only spaces searches with an
                // empty string but does not collapse the list.
                if (tbSearch.Text.Count() == 0)
                {
                    MenuListBox.CollpasedMenuListBox();
                }
            }
        }

    }
}
