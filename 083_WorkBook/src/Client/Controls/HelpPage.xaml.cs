/*
 * Help view that drives the main page's help menu. The constructor hooks the menu's search box,
 * search button and tree, and creates a help sidebar. A search loads matching URI fragments into
 * the result grid. Choosing a tree item or a result link loads one help page by id and renders its
 * content, swapping image placeholder runs for images. The helpPageID field holds the page being
 * shown, and editing works on that page. The add, edit and add-existing dialogs report back
 * through events, after which the help menu is reloaded and the sidebar is reinitialised if it is
 * in use.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using WorkBook.Server.Services.Help;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Sidebars.Topbar;
// using WorkBook.UI.Controls.Sidebars; (its SidebarFactory and SidebarType would make the client's ambiguous)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Sidebars;
using WorkBook.Client.Views;
using WorkBook.Client.Controls.Menu;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    public partial class HelpPage : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Read once at construction, so MainPage.Instance must already be set before this view is
        /// created, since the constructor uses its Menu right away.
        /// </summary>
        MainPage mainPage = MainPage.Instance;
        /// <summary>
        /// One domain context serves both searches and page loads; its entity sets are cleared
        /// before each load so the completion handlers see only that load's results.
        /// </summary>
        WorkBook.Server.Services.Help.HelpPageDomainContext helpContext = new HelpPageDomainContext();
        HelpPopup helpSideBar;

        string searchString = string.Empty;
        /// <summary>
        /// Id of the page currently shown; 0 means none, which hides the page grid and blocks
        /// editing.
        /// </summary>
        int helpPageID = 0;

        HelpPageChildWindow helpPageAddEditChild;

        public HelpPage()
        {
            InitializeComponent();
            helpContext.PropertyChanged += new PropertyChangedEventHandler(OnHelpContextPropertyChanged);

            //Handle events on help menu
            mainPage.Menu.HelpMenu.searchHelpAutoCompleteBox.KeyDown += new KeyEventHandler(SearchHelpAutoCompleteBox_KeyDown);
            mainPage.Menu.HelpMenu.btnSearch.Click += new RoutedEventHandler(BtnSearch_Click);
            mainPage.Menu.HelpMenu.tvHelp.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(TvHelp_SelectedItemChanged);

            // The sidebar is hosted on the main page's LayoutRoot, and its add-page event is
            // hooked so pages added from the sidebar also refresh the help menu.
            helpSideBar = SidebarFactory.CreateSidebar(new SidebarType
            {
                Class = typeof(HelpPopup),
                Title = "Help"
            }, mainPage.LayoutRoot) as HelpPopup;
            helpSideBar.AddHelpPageCompleted += new HelpPopup.AddHelpPageComplete(HelpSideBar_AddHelpPageCompleted);
        }

        /// <summary>
        /// The setter only stores a changed value and raises no notification; the handlers in this
        /// class write the helpPageID field directly.
        /// </summary>
        public int HelpPageID
        {
            get { return helpPageID; }
            set
            {
                if (value != helpPageID)
                {
                    helpPageID = value;
                }
            }
        }

        /// <summary>
        /// Stores a changed value only; DoSearch takes its text as a parameter instead of reading
        /// this property.
        /// </summary>
        public string SearchString
        {
            get { return searchString; }
            set
            {
                if (value != searchString)
                {
                    searchString = value;
                }
            }
        }

        #region Handle Data Running

        /// <summary>
        /// Handle view busy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnHelpContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on every property change of the context, so IsBusy stays true while a load or a
            // submit is in progress and clears only when neither is.
            if (helpContext.IsSubmitting || helpContext.IsLoading)
            {
                IsBusy = true;
            }
            else
            {
                IsBusy = false;
            }
        }

        #endregion

        protected override void OnLoadData(bool isReload)
        {
        }

        #region Events

        /// <summary>
        /// Press Enter key to do search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchHelpAutoCompleteBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the box.
            if (e.Key == Key.Enter)
            {
                // The text is read from the help menu's search box, as the search button does.
                DoSearch(mainPage.Menu.HelpMenu.searchHelpAutoCompleteBox.Text);
            }
        }

        /// <summary>
        /// Search button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            DoSearch(mainPage.Menu.HelpMenu.searchHelpAutoCompleteBox.Text);
        }

        /// <summary>
        /// Step1
        /// Selection changed event for searching results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ResultGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Step2
        /// Selection changed event for Menu list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TvHelp_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // sender is the help menu's tree view, which the constructor hooked.
            MenuTreeItem selectedItem = (sender as TreeView).SelectedItem as MenuTreeItem;
            if (selectedItem != null)
            {
                // Adding an existing page needs a URI to map, so the button is enabled only for
                // items that have a NavigateUrl.
                BtnPageAddExisting.IsEnabled = !(string.IsNullOrEmpty(selectedItem.NavigateUrl));

                //if the first level item is selected, we should pick the first page below itself
                if (selectedItem.Children != null && selectedItem.Children.Count > 0)
                {
                    // Tags hold page ids and go through Convert.ToInt32, which gives 0 for a null
                    // tag; for example, a group whose children are tagged 12 and 15 loads page 12.
                    helpPageID = Convert.ToInt32(selectedItem.Children[0].Tag);
                }
                else
                {
                    helpPageID = Convert.ToInt32(selectedItem.Tag);
                }

                // Zero means no page is attached, so the previous page's grid is hidden instead of
                // a load being started.
                if (helpPageID != 0)
                {
                    LoadHelpPage(helpPageID);
                }
                else
                {
                    HelpPageGrid.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                // With nothing selected there is no URI to map.
                BtnPageAddExisting.IsEnabled = false;
            }
        }

        /// <summary>
        /// The result list clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewHelpPage_Click(object sender, RoutedEventArgs e)
        {
            // Each result row's hyperlink is bound to a HelpPageURIFragment, whose PageID picks
            // the page to load.
            HelpPageURIFragment selectedItem = (sender as HyperlinkButton).DataContext as HelpPageURIFragment;
            if (selectedItem != null)
            {
                helpPageID = Convert.ToInt32(selectedItem.PageID);
                LoadHelpPage(helpPageID);
            }
        }

        /// <summary>
        /// Add help page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPageAdd_Click(object sender, RoutedEventArgs e)
        {
            ShowAddEditHelpPage(true);
        }

        /// <summary>
        /// Edit help page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPageEdit_Click(object sender, RoutedEventArgs e)
        {
            ShowAddEditHelpPage(false);
        }

        /// <summary>
        /// Showing child window for editing or adding new help page.
        /// </summary>
        /// <param name="isAdding">True->Add; False->Edit;</param>
        private void ShowAddEditHelpPage(bool isAdding)
        {
            // Both add and edit need a selected menu item, because its NavigateUrl is passed to
            // the child window.
            MenuTreeItem mrts = mainPage.Menu.HelpMenu.tvHelp.SelectedItem as MenuTreeItem;
            if (mrts != null)
            {
                if (isAdding)
                {
                    // Adding passes no page id; editing passes the id of the page currently shown,
                    // so a page must be loaded first.
                    helpPageAddEditChild = new HelpPageChildWindow(null, mrts.NavigateUrl);
                }
                else
                {
                    if (helpPageID != 0)
                    {
                        helpPageAddEditChild = new HelpPageChildWindow(helpPageID, mrts.NavigateUrl);
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show("Please select a help page to edit.",
                                                     "Information",
                                                     MessageBoxButtons.OK);
                        return;
                    }
                }

                // A new window and a new subscription are made on each call, so the handler is
                // attached once per window.
                helpPageAddEditChild.PageAddedOrModified += new HelpPageChildWindow.PageAddOrModifyCompleted(HelpPageAddEditChild_PageAddedOrModified);

                helpPageAddEditChild.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a item first.",
                                             "Information",
                                             MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reload help menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HelpPageAddEditChild_PageAddedOrModified(object sender, HelpPageChildWindowEventArgs e)
        {
            // The menu is reloaded first; the sidebar is rebuilt only if it has been activated or
            // is visible, so a sidebar that was never opened is left untouched.
            mainPage.Menu.HelpMenu.ReloadMenu(sender, e);
            if (helpSideBar.HasActived || helpSideBar.Visibility == System.Windows.Visibility.Visible)
            {
                helpSideBar.InitializeSideBar();
            }
        }

        /// <summary>
        /// Add existing help page to other sidemenu items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPageAddExisting_Click(object sender, RoutedEventArgs e)
        {
            MenuTreeItem mrtSi = mainPage.Menu.HelpMenu.tvHelp.SelectedItem as MenuTreeItem;

            if (mrtSi != null && !string.IsNullOrEmpty(mrtSi.NavigateUrl))
                {
                    HelpPageAddExistingChildWindow addExistingHelpPageDialog = new HelpPageAddExistingChildWindow(mrtSi.NavigateUrl);
                    addExistingHelpPageDialog.AddExistingCompleted += new HelpPageAddExistingChildWindow.AddExistingComplete(OnAddExistingCompleted);
                    addExistingHelpPageDialog.Show();
                }
        }

        /// <summary>
        /// Reload help menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnAddExistingCompleted(object sender, HelpPageChildWindowEventArgs e)
        {
            // Same refresh as after an add or edit, except that the menu reload gets this view as
            // sender instead of the dialog.
            mainPage.Menu.HelpMenu.ReloadMenu(this, e);
            if (helpSideBar.HasActived || helpSideBar.Visibility == System.Windows.Visibility.Visible)
            {
                helpSideBar.InitializeSideBar();
            }
        }

        /// <summary>
        /// Reload help menu.
        /// This event is for issue: Add help page from sidebar then the help menu won't update.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HelpSideBar_AddHelpPageCompleted(object sender, HelpPageChildWindowEventArgs e)
        {
            // The menu reload runs only while this view is active.
            if (this.IsActive) {
                mainPage.Menu.HelpMenu.ReloadMenu(sender, e);
            }
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Search help pages by searching string
        /// </summary>
        /// <param name="searchString"></param>
        void DoSearch(string searchString)
        {
            // Cleared first because loaded entities are added to this set, and results of an
            // earlier search would otherwise stay in the grid.
            helpContext.HelpPageURIFragments.Clear();

            // The query runs asynchronously; SearchHelp_Completed binds the results when it
            // finishes.
            helpContext.Load<HelpPageURIFragment>(helpContext.SearchHelpPageQuery(searchString)).Completed += new EventHandler(SearchHelp_Completed);
        }

        /// <summary>
        /// Binding search results to grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchHelp_Completed(object sender, EventArgs e)
        {
            // The grid is bound to the context's entity set itself, and the page view is hidden so
            // that only the results show.
            ResultGrid.ItemsSource = helpContext.HelpPageURIFragments;
            HelpPageGrid.Visibility = System.Windows.Visibility.Collapsed;
            ResultGrid.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Load page body
        /// </summary>
        /// <param name="id"></param>
        void LoadHelpPage(int id)
        {
            // Cleared so that FirstOrDefault in LoadHelpPage_Completed returns the page just
            // requested and not an earlier one.
            helpContext.HelpPages.Clear();
            helpContext.Load<WorkBook.Server.Services.Help.HelpPage>(helpContext.GetHelpPageByHelpPageIDQuery(id)).Completed += new EventHandler(LoadHelpPage_Completed);
        }

        void LoadHelpPage_Completed(object sender, EventArgs e)
        {
            // The page is rendered only when RIAHelper.CheckError returns false for this
            // operation; the warning title and message are passed to it.
            if (!RIAHelper.CheckError(sender as OperationBase, "Warning", "Failed to load help page." + Environment.NewLine
                        + "Please contact WorkBook administrator!"))
            {
                WorkBook.Server.Services.Help.HelpPage currentHelpPage = helpContext.HelpPages.FirstOrDefault<WorkBook.Server.Services.Help.HelpPage>();
                if (currentHelpPage != null)
                {
                    // Content that holds both an opening and a closing Section tag is assigned as
                    // RichTextBox XAML; anything else is shown as plain text.
                    if (currentHelpPage.Content.Contains("<Section") && currentHelpPage.Content.Contains("</Section>"))
                    {
                        TextBody.Xaml = currentHelpPage.Content;

                        //Replace image placeholders in the Xaml with images
                        if(TextBody.Blocks.Count>0)
                        {
                            // Each top-level block is enumerated as a Paragraph.
                            foreach (Paragraph item in TextBody.Blocks)
                            {
                                if (item.Inlines.Count > 0)
                                {
                                    // inlinesCount records each inline's position so that
                                    // placeholders can be replaced after the enumeration ends,
                                    // because changing Inlines inside the foreach would break the
                                    // enumerator.
                                    int inlinesCount = 0;
                                    List<int> positionIndex = new List<int>();
                                    List<InlineUIContainer> iuiSElements = new List<InlineUIContainer>();

                                    foreach (var currinlines in item.Inlines)
                                    {
                                        // A run with the marker text is an image placeholder: the
                                        // part before the first ';' is the image URI. A run with
                                        // no ';' is left as text.
                                        if (currinlines is Run && (currinlines as Run).Text.Contains("WorkBookBlogImage") && (currinlines as Run).Text.Contains(";"))
                                        {
                                            string runContent = (currinlines as Run).Text;
                                            var imageUrl = runContent.Substring(0, runContent.IndexOf(';'));

                                            InlineUIContainer iuiTemp = new InlineUIContainer()
                                            {
                                                Child = UIExtension.CreateImageFromUri(new Uri(imageUrl, UriKind.RelativeOrAbsolute), 200, 150)
                                            };
                                            iuiSElements.Add(iuiTemp);
                                            // positionIndex and iuiSElements grow together, so the
                                            // nth index pairs with the nth image.
                                            positionIndex.Add(inlinesCount);
                                        }
                                        inlinesCount++;
                                    }

                                    if (positionIndex.Count > 0)
                                    {
                                        int posValue = 0;
                                        foreach (var indexItem in positionIndex)
                                        {
                                            // Removing and then inserting at the same index keeps
                                            // the inline count unchanged, so the later recorded
                                            // indices stay valid; for example, inlines [text,
                                            // placeholder, text, placeholder] give indices 1 and
                                            // 3, and both images land where their runs were.
                                            item.Inlines.RemoveAt(indexItem);
                                            item.Inlines.Insert(indexItem, iuiSElements.ElementAt(posValue));
                                            posValue++;
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                    else
                    {
                        // Plain content replaces whatever the box held, by selecting everything
                        // and overwriting the selection.
                        TextBody.SelectAll();
                        TextBody.Selection.Text = currentHelpPage.Content;
                    }
                    // The page grid is shown only when the current id is nonzero.
                    if (helpPageID != 0)
                    {
                        HelpPageGrid.Visibility = System.Windows.Visibility.Visible;
                    }
                }
            }
        }
       
        #endregion
    }
}
