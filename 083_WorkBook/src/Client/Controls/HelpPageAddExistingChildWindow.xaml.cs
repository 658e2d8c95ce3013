/*
 * Dialog that maps the given URI to an existing help page chosen from its own help menu tree.
 * Picking a tree item that has a tag immediately inserts a HelpPageURIMapping through the domain
 * context and disables the dialog. On success it raises AddExistingCompleted with the page id and
 * the URI and closes. Otherwise it re-enables the controls so that another item can be picked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Server.Services.Help;
using WorkBook.Client.Controls.Menu;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{
    public partial class HelpPageAddExistingChildWindow
    {
        WorkBook.Server.Services.Help.HelpPageDomainContext helpContext = new WorkBook.Server.Services.Help.HelpPageDomainContext();

        private HelpMenu menu;

        #region Fields
        string fragmentURI;
        int pageID;

        #endregion
        public HelpPageAddExistingChildWindow()
        {
            InitializeComponent();
        }

        public HelpPageAddExistingChildWindow(string excludedUri)
            : this()
        {
            // Sized to 80% of the main page's height, with the grid 38 smaller; for example, 1000
            // gives a dialog of 800 and a grid of 762.
            this.LayoutRoot.Height = MainPage.Instance.LayoutRoot.ActualHeight * 0.8;
            this.MainGrid.Height = this.LayoutRoot.Height - 38;

            // The same URI is passed to the nested menu and becomes the URIPath of the mapping.
            this.fragmentURI = excludedUri;
            this.menu = new HelpMenu(excludedUri);
            this.MainGrid.Children.Add(menu);
            // The menu goes into row 1 of MainGrid.
            menu.SetValue(Grid.RowProperty, 1);
            menu.SetValue(Grid.MarginProperty, new Thickness(0, 0, 0, 0));

            this.menu.tvHelp.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(this.OnTreeViewItemChanged);
        }

        public delegate void AddExistingComplete(object sender, HelpPageChildWindowEventArgs e);

        public event AddExistingComplete AddExistingCompleted;

        private void CancelBtnClicked(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// When the selected item is changed, we need to insert a new mapping
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTreeViewItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            MenuTreeItem selectedItem = (sender as TreeView).SelectedItem as MenuTreeItem;
            if (selectedItem != null && selectedItem.Tag != null)
            {
                EnableControls(false);
                HelpPageURIMapping mapping = new HelpPageURIMapping
                {
                    URIPath = this.fragmentURI,
                    PageID = Convert.ToInt32(this.pageID = Convert.ToInt32(selectedItem.Tag))
                };
                this.helpContext.InsertURIMapping(mapping).Completed += new EventHandler(OnInsertURIMappingCompleted);

            }
        }

        private void OnInsertURIMappingCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Raised before the dialog closes; HelpPage subscribes to it before Show and
                // reloads the help menu.
                AddExistingCompleted(this, new HelpPageChildWindowEventArgs(0, this.pageID, string.Empty, this.fragmentURI));
                this.DialogResult = true;
            }
            else
            {
                EnableControls(true);
            }
        }

        private void EnableControls(bool isEnable)
        {
            // The menu and Cancel stay disabled while the insert runs, so a second pick cannot
            // start another insert and the dialog cannot be cancelled mid-call.
            this.menu.IsEnabled = isEnable;
            this.CancelButton.IsEnabled = isEnable;
        }
    }
}
