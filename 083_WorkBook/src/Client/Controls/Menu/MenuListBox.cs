using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using WorkBook.Server.Services.Menu;

namespace WorkBook.Client.Controls.Menu
{
    /// <summary>
    /// The list of a sub menu's points (MenuList): LoadData loads the menu's items for the user and company
    /// (MenuDomainContext.GetMenuItemsQuery, as SubMenu loads them) and shows the top points, each followed by its
    /// children; choosing a point raises SelectionChanged with the point left and the point chosen. SearchMenuItem
    /// shows only the points whose text holds the searched text (with their parents); CollpasedMenuListBox shows the
    /// top points again. Written from its callers (StandardSubMenu, StandardSearchMenu, PipelineManagementMenu,
    /// DocumentsMenu); no file of the first commit holds it.
    /// </summary>
    public class MenuListBox : UserControl
    {
        private readonly MenuDomainContext dc = new MenuDomainContext();
        private readonly ObservableCollection<MenuTreeItem> shownItems = new ObservableCollection<MenuTreeItem>();
        private List<MenuTreeItem> allItems = new List<MenuTreeItem>();
        private string currentUrl;
        private bool settingSelection;

        public MenuListBox()
        {
            this.MenuList = new ListBox { ItemsSource = this.shownItems, DisplayMemberPath = "Header" };
            this.MenuList.SelectionChanged += this.OnMenuListSelectionChanged;
            this.Content = this.MenuList;
        }

        public event EventHandler<MenuItemChangedEventArgs> SelectionChanged;

        public ListBox MenuList { get; private set; }

        /// <summary>The kind of menu the list serves (the settings menu sets "SettingMenu"); kept as given.</summary>
        public string TypeMenu { get; set; }

        public int MenuID { get; set; }

        public MenuTreeItem CurrentMenuItem { get; private set; }

        public void LoadData(int userId, int menuId, int compId)
        {
            this.MenuID = menuId;
            this.dc.MenuItems.Clear();
            this.dc.Load(this.dc.GetMenuItemsQuery(userId, menuId, compId)).Completed += this.OnMenuItemsLoaded;
        }

        /// <summary>Selects the point that opens the given address (without raising SelectionChanged).</summary>
        public void SetCurrentMenuItem(string url)
        {
            this.currentUrl = url;
            var item = this.allItems.FirstOrDefault(x => string.Equals(x.NavigateUrl, url, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                return;
            }

            if (!this.shownItems.Contains(item))
            {
                this.ShowItems(this.allItems.Where(x => x.ParentMenuId == null || x == item || x.ParentMenuId == item.ParentMenuId));
            }

            this.settingSelection = true;
            try
            {
                this.MenuList.SelectedItem = item;
                this.CurrentMenuItem = item;
            }
            finally
            {
                this.settingSelection = false;
            }
        }

        /// <summary>Shows the points whose text holds the given (lower-case) text, each under its parent; an empty text shows all.</summary>
        public void SearchMenuItem(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                this.ShowItems(this.allItems);
                return;
            }

            var found = this.allItems.Where(x => x.Header != null && x.Header.ToLower().Contains(text)).ToList();
            var parents = this.allItems.Where(p => found.Any(x => x.ParentMenuId != null && x.ParentMenuId == p.Id));
            this.ShowItems(this.allItems.Where(x => found.Contains(x) || parents.Contains(x)));
        }

        /// <summary>Shows the top points only.</summary>
        public void CollpasedMenuListBox()
        {
            this.ShowItems(this.allItems.Where(x => x.ParentMenuId == null));
        }

        private void OnMenuItemsLoaded(object sender, EventArgs e)
        {
            var items = this.dc.MenuItems.Select(x => new MenuTreeItem(x.ItemId, x.ParentId, string.Format("/WBResources;component/Resources/{0}", x.IconFile), x.IconFileSelected, x.ItemName, x.AppUrl, x.DummyImage, null, true)).ToList();

            // Each top point is followed by its children, in the order loaded.
            this.allItems = new List<MenuTreeItem>();
            foreach (var top in items.Where(x => x.ParentMenuId == null || !items.Any(p => p.Id == x.ParentMenuId)))
            {
                top.Children = items.Where(x => x.ParentMenuId == top.Id && x != top).ToList();
                this.allItems.Add(top);
                this.allItems.AddRange(top.Children);
            }

            this.ShowItems(this.allItems);
            if (!string.IsNullOrEmpty(this.currentUrl))
            {
                this.SetCurrentMenuItem(this.currentUrl);
            }
        }

        private void ShowItems(IEnumerable<MenuTreeItem> items)
        {
            var list = items.ToList();
            this.settingSelection = true;
            try
            {
                this.shownItems.Clear();
                foreach (var item in list)
                {
                    this.shownItems.Add(item);
                }

                if (this.CurrentMenuItem != null && this.shownItems.Contains(this.CurrentMenuItem))
                {
                    this.MenuList.SelectedItem = this.CurrentMenuItem;
                }
            }
            finally
            {
                this.settingSelection = false;
            }
        }

        private void OnMenuListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var newItem = this.MenuList.SelectedItem as MenuTreeItem;
            if (this.settingSelection || newItem == null || newItem == this.CurrentMenuItem)
            {
                return;
            }

            var args = new MenuItemChangedEventArgs { CurrentItem = this.CurrentMenuItem, NewItem = newItem };
            this.CurrentMenuItem = newItem;
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, args);
            }
        }
    }
}
