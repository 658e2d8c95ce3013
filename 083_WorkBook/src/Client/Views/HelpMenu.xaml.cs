/*
 * Builds a help tree from two server lists: URI fragments linked by ParentID, and help pages tied
 * to URI paths. ReloadMenu clears both entity sets and batch-loads them. When the load is done
 * with no fragments, the server is asked to create them from the page factory's URIs. Otherwise
 * the fragment tree is built under a "<Not categorised>" root, and each help page is attached to
 * the fragment whose path matches. The tree is then bound and the item matching selectedItemArgs
 * is selected. Selecting in the tree updates selectedItemArgs, so a reload reselects it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.MenuFactory;
using WorkBook.Client;
using WorkBook.Client.Controls;
// using WorkBook.Server.Services.LinkDocument; (namespace held by no part)
// using WorkBook.Server.Services.Core; (namespace held by no part)
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Help;
using System;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;

namespace WorkBook.Client.Views
{
    public partial class HelpMenu : BaseSubMenu
    {
        private List<MenuTreeItem> helpItem;
        /// <summary>
        /// Pages with this URI path are skipped, and a childless fragment with this path is left
        /// out of the tree.
        /// </summary>
        private string excludedUri = string.Empty;
        private HelpPageDomainContext helpageContext = new HelpPageDomainContext();
        /// <summary>
        /// Null selects the root item. A PageID of 0 selects the fragment whose FullURIPath equals
        /// FullURI. Any other value selects the help page with that PageID and URI path.
        /// </summary>
        private HelpPageChildWindowEventArgs selectedItemArgs = null;
        private MenuTreeItem selectedItem = null;

        /// <summary>
        /// Kept in a field so InitializeURIFragmentCompleted can add a query to the same loader.
        /// </summary>
        private BatchLoader loader = null;

        public HelpMenu()
        {
            InitializeComponent();
            tvHelp.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(TreeViewSelectedItemChanged);
            helpageContext.PropertyChanged += new PropertyChangedEventHandler(OnHelpageContextPropertyChanged);
        }

        public HelpMenu( string excludedUri )
            : this()
        {
            this.excludedUri = excludedUri;
        }

        /// <summary>
        /// Returns true for any url and does nothing else.
        /// </summary>
        public override bool ActivateUserControl(string url)
        {
            return true;
        }

        public void ReloadMenu(object sender, HelpPageChildWindowEventArgs e)
        { 
            // The old tree and selection are dropped, and both entity sets are cleared so the LINQ
            // lookups later see only the new results.
            selectedItemArgs = e;
            selectedItem = null;
            helpItem = new List<MenuTreeItem>();
            helpageContext.URIFragments.Clear();
            helpageContext.HelpPageUriIDs.Clear();
            loader = new BatchLoader(helpageContext);
            loader.Add(helpageContext.GetURIFragmentQuery());
            loader.Add(helpageContext.GetHelpPageUriWithPathQuery());
            loader.Execute(OnBatchLoaderDone);
        }

        void OnHelpageContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = helpageContext.IsLoading || helpageContext.IsSubmitting;
        }

        protected override void OnLoadData( bool isReload )
        { 
            // Passing the last selection args lets a reload select the same item again.
            ReloadMenu(this, selectedItemArgs); 
        }

        private void TreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object>  e)
        {
            MenuTreeItem item = tvHelp.SelectedItem as MenuTreeItem;

            if ( item != null )
            {
                // Logic whether go to topic or webpage
                selectedItemArgs = new HelpPageChildWindowEventArgs( 0, item.Tag == null ? 0 : Convert.ToInt32(item.Tag), item.Header, item.NavigateUrl );
            }
        }

        /// <summary>
        /// Depth-first search. It first checks this level for an item with Children, matched on Id
        /// when id is given or on NavigateUrl when it is not. Only then does it recurse into each
        /// child list in order. It returns the first hit, or null.
        /// </summary>
        private static MenuTreeItem SearchHelpMenuListByID(List<MenuTreeItem> helpMenuItemList, int? id, string fullURIPath)
        {
            MenuTreeItem menuItem = id.HasValue ? helpMenuItemList.FirstOrDefault(it => it.Id == id && it.Children != null) : helpMenuItemList.FirstOrDefault(it => it.NavigateUrl == fullURIPath && it.Children != null);
            if (menuItem == null)
            {
                foreach (MenuTreeItem item in helpMenuItemList)
                {
                    if (item.Children != null)
                        menuItem = SearchHelpMenuListByID(item.Children, id, fullURIPath);
                    if (menuItem != null)
                    {
                        break;
                    }
                }
            }
            return menuItem;
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // An empty fragment table means the server has not created fragments yet, so no menu
            // is built on this pass.
            if (helpageContext.URIFragments.Count == 0)
            {
                InitializeURIFragment();
                return;
            }

            ConstructHelpMenu(null);
            AddHelpPageToMenu();
        }

        private void InitializeURIFragment()
        {
            List<string> uriFragmentList = MainPage.Instance.PageFactory.GetUri();
            helpageContext.InitializedURIFragment(uriFragmentList).Completed += InitializeURIFragmentCompleted;
        }

        private void InitializeURIFragmentCompleted(object sender, EventArgs e)
        {

            // When RIAHelper.CheckError reports no error, the fragment query is added to the
            // existing loader. Otherwise a warning box is shown.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                loader.Add(helpageContext.GetURIFragmentQuery());
            }
            else
            {            
                WorkBookMessageInputBox.Show("Failed to initialized uri fragments. Please contact Workbook administrator", "Warning", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Recursive. Children are attached to their parent only after their own subtree is built.
        /// It returns false only for a childless fragment whose path equals excludedUri, and that
        /// keeps it out of the tree. The top call adds "&lt;Not categorised&gt;" as helpItem[0],
        /// which AddHelpPageToMenu relies on.
        /// </summary>
        private bool ConstructHelpMenu( MenuTreeItem parentItem )
        {
            List<URIFragment> fragmentList = null;

            if ( parentItem == null )
            {
                fragmentList = helpageContext.URIFragments.Where(u => u.ParentID == null).OrderBy(m => m.SortIndex).ToList();
            }
            else
            {
                fragmentList = helpageContext.URIFragments.Where(u => u.ParentID == parentItem.Id).OrderBy(m => m.SortIndex).ToList();
            }

            if ( parentItem == null )
            {
                MenuTreeItem rootItem = new MenuTreeItem(null, null, string.Empty, string.Empty, "<Not categorised>", string.Empty, string.Empty, new List<MenuTreeItem>(), true);
                helpItem.Add(rootItem);

                if ( selectedItemArgs == null )
                {
                    selectedItem = rootItem;                
                }
            }

            URIFragment selectedFragment = null;

            // With PageID 0 and nothing selected yet, the fragment to select is looked up by
            // FullURI.
            if (selectedItemArgs != null && selectedItem == null && selectedItemArgs.PageID == 0)
            {
                selectedFragment = helpageContext.URIFragments.Where(u => u.FullURIPath == selectedItemArgs.FullURI).FirstOrDefault();
            }
                        
            if ( fragmentList.Count != 0 )
            {
                foreach ( URIFragment fragment in fragmentList )
                {
                    MenuTreeItem childMenuTreeItem = new MenuTreeItem(fragment.UriFragmentID, null, string.Empty, string.Empty, string.IsNullOrEmpty(fragment.FriendlyName) ? fragment.FragmentName : fragment.FriendlyName, fragment.FullURIPath, string.Empty, new List<MenuTreeItem>(), true);

                    // Reference equality matches the exact fragment entity found above.
                    if ( (object)selectedFragment == (object)fragment )
                    {
                        selectedItem = childMenuTreeItem;
                    }

                    // Fragments sit under their parent in SortIndex order. Top-level ones follow
                    // the "<Not categorised>" root.
                    if (ConstructHelpMenu(childMenuTreeItem))
                    {
                        if (parentItem == null)
                        {
                            helpItem.Add(childMenuTreeItem);
                        }
                        else
                        {
                            parentItem.Children.Add(childMenuTreeItem);  
                        }                      
                    }                    
                }
            }
            else 
            {
                //Excluded URI: Home URI
                if (parentItem != null && parentItem.NavigateUrl.Equals(excludedUri))
                    return false;
            }

            return true;
        }

        private void AddHelpPageToMenu()
        {
            HelpPageUriID helpPageUriID = null;

            // The help page to select must match both PageID and URI path.
            if (selectedItemArgs != null && selectedItemArgs.PageID != 0)
            {
                helpPageUriID = helpageContext.HelpPageUriIDs.Where(p => p.PageID == selectedItemArgs.PageID && p.URIPath == selectedItemArgs.FullURI).FirstOrDefault();
            }

            foreach (HelpPageUriID helpPageUri in helpageContext.HelpPageUriIDs)
            {
                MenuTreeItem parentMenuTreeItem = null;
                if (string.IsNullOrEmpty(excludedUri) || !excludedUri.Equals(helpPageUri.URIPath))
                {
                    // Pages without a PageID are not shown.
                    if (helpPageUri.PageID.HasValue)
                    {
                        MenuTreeItem childMenuTreeItem = new MenuTreeItem(0, null, null, null, helpPageUri.Title, true, TreeNodeStatus.NoChildren, helpPageUri.PageID);
                        childMenuTreeItem.NavigateUrl = helpPageUri.URIPath;

                        if ((object)helpPageUri == (object)helpPageUriID)
                        {
                            selectedItem = childMenuTreeItem;
                        }

                        // A page with no URI path goes first under "<Not categorised>".
                        if (string.IsNullOrEmpty(helpPageUri.URIPath))
                        {
                            helpItem[0].Children.Insert(0, childMenuTreeItem);                       
                        }
                        else if (parentMenuTreeItem != null && parentMenuTreeItem.NavigateUrl == helpPageUri.URIPath)
                        {
                            parentMenuTreeItem.Children.Insert(0, childMenuTreeItem);
                        }
                        else
                        {
                            // Finds the fragment item whose NavigateUrl equals the page's path.
                            // Insert(0) puts pages ahead of that fragment's child fragments.
                            parentMenuTreeItem = SearchHelpMenuListByID(helpItem, null, helpPageUri.URIPath);

                            if (parentMenuTreeItem != null)
                            {
                                parentMenuTreeItem.Children.Insert(0, childMenuTreeItem);
                            }
                            else
                            {
                                //To label not categorized or helpitem wheter it contains a help page item, mensioning that the url is not attached to any fragment
                                helpItem[0].Children.Add(childMenuTreeItem);
                            }
                        }
                    }
                }
            }
            tvHelp.ItemsSource = helpItem;
            // Expanding and updating layout first lets the item containers exist before the
            // selected item's container is looked up.
            tvHelp.ExpandAll();
            tvHelp.UpdateLayout();

            // Any exception here is swallowed, and the tree is left with no selection.
            try
            {
                var tvItem = tvHelp.ContainerFromItem(selectedItem);
                if (tvItem != null)
                    tvItem.IsSelected = true;
            }
            catch { }
        }

    }
}
