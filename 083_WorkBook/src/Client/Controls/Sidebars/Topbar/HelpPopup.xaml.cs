/*
 * Shows the help pages linked to the current navigation address, filtered by the search box text.
 * The popup listens to the navigator's Navigated event and strips the query string from the
 * current URI. It then re-queries the help domain context when the sidebar has been activated or
 * is visible, and InitializeSideBar does the same on demand. Each query gets a fresh GUID as user
 * state, so only the most recent response fills the result grid. Rows render help content either
 * as RichTextBox XAML or as plain text, and the create and add-existing dialogs refresh the list
 * and re-raise AddHelpPageCompleted when they finish.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.Navigation;

using WorkBook.Client.Helper;
using WorkBook.Server.Services.Help;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    // the server entity and the navigator's event data, not the client's help page control and NavigateEventArgs
    using HelpPage = WorkBook.Server.Services.Help.HelpPage;
    using NavigateEventArgs = Infrastructure.View.Navigation.NavigateEventArgs;

    public partial class HelpPopup : BaseSidebar
    {
        /// <summary>
        /// One domain context serves every query, and its HelpPages set is cleared before each
        /// load.
        /// </summary>
        private HelpPageDomainContext helpContext = new HelpPageDomainContext();
        /// <summary>
        /// Signature shared by AddHelpPageCompleted and by the handler given to both child windows'
        /// completion events.
        /// </summary>
        public delegate void AddHelpPageComplete(Object sender, HelpPageChildWindowEventArgs e);

        /// <summary>
        /// Takes the prior currentURI on each navigation and is reset to empty by
        /// InitializeSideBar.
        /// </summary>
        private string previousURI;
        private string currentURI;
        private string searchString;
        /// <summary>
        /// GUID string of the latest query; a response whose user state differs is ignored.
        /// </summary>
        private string userState;

        /// <summary>
        /// Read in a field initializer, so MainPage.Instance must already exist when a HelpPopup is
        /// constructed.
        /// </summary>
        private NavigationContentLoaderBase navigationContentLoaderBase = MainPage.Instance.NavigationContentLoaderBase;

        private event AddHelpPageComplete addHelpPageComplete;

        public HelpPopup()
        {
            InitializeComponent();

            // Subscribing here means navigations are tracked from construction on, even before the
            // sidebar is shown.
            navigationContentLoaderBase.Navigated += OnPageNavigated;
            this.Header = this.sidebarHeader;
            this.Body = this.BodyGrid;
        }

        /// <summary>
        /// Explicit add and remove accessors let outside code subscribe while only this class can
        /// raise the private event.
        /// </summary>
        public event AddHelpPageComplete AddHelpPageCompleted
        {
            add { addHelpPageComplete += value; }
            remove { addHelpPageComplete -= value; }
        }

        /// <summary>
        /// Notifies only when the value changes; GetHelpPage reads the search text from
        /// txtSearchbox, not from this property.
        /// </summary>
        public string SearchString
        {
            get { return searchString; }
            set
            {
                if (searchString != value)
                {
                    searchString = value;
                    NotifyPropertyChanged("SearchString");
                }
            }
        }

        public override void ReLoadData()
        {
        }

        /// <summary>
        /// Must run before the first query so that currentURI is set, e.g. "/Jobs?id=5" becomes
        /// "/Jobs", so all query-string variants of a page share its help pages.
        /// </summary>
        public void InitializeSideBar()
        {
            previousURI = string.Empty;
            currentURI = navigationContentLoaderBase.CurrentUri;

            if (currentURI.Contains("?"))
            {
                // IndexOf finds the first "?", and everything from it on is dropped.
                currentURI = currentURI.Substring(0, (currentURI.IndexOf("?")));
            }

            GetHelpPage();
        }

        void OnPageNavigated(object content,NavigateEventArgs e)
        {
            // The current address moves to previousURI before the navigator's new address is read.
            previousURI = currentURI;
            currentURI = navigationContentLoaderBase.CurrentUri;

            if (currentURI.Contains("?"))
            {
                currentURI = currentURI.Substring(0, (currentURI.IndexOf("?")));
            }

            // Queries only when the sidebar was activated before or is shown now, so a hidden,
            // never-opened sidebar makes no server calls on navigation.
            if (base.HasActived)
            {
                GetHelpPage();
            }
            else if (base.Visibility == System.Windows.Visibility.Visible)
            {
                GetHelpPage();
            }
        }

        private void OnSearchBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Tab triggers the search as well as Enter, so leaving the box by Tab also runs the
            // query.
            if (e.Key == System.Windows.Input.Key.Enter || e.Key == System.Windows.Input.Key.Tab)
            {
                this.GetHelpPage();
            }
        }

        private void OnCreateNewClicked(object sender, RoutedEventArgs e)
        {
            // A null first argument together with the current address opens the window for a new
            // page tied to this URI.
            var pageWindow = new HelpPageChildWindow(null, currentURI);
            pageWindow.PageAddedOrModified += new HelpPageChildWindow.PageAddOrModifyCompleted(OnPageCreateAddExistingCompleted);
            pageWindow.Show();
        }

        /// <summary>
        /// Shared completion handler for both dialogs: the list is refreshed first, then the
        /// dialog's event data goes on to subscribers with this popup as sender.
        /// </summary>
        private void OnPageCreateAddExistingCompleted(object sender, HelpPageChildWindowEventArgs e)
        {
            GetHelpPage();

            if (addHelpPageComplete != null)
            {
                addHelpPageComplete(this, e);
            }
        }

        private void OnAddExistingClicked(object sender, RoutedEventArgs e)
        {
            var pageWindow = new HelpPageAddExistingChildWindow(currentURI);
            pageWindow.AddExistingCompleted += new HelpPageAddExistingChildWindow.AddExistingComplete(OnPageCreateAddExistingCompleted);
            pageWindow.Show();
        }

        private void OnClearFilterClicked(object sender, RoutedEventArgs e)
        {
            // The text is cleared before querying so the reload is unfiltered, since the query
            // reads the box's text.
            txtSearchbox.Text = string.Empty;
            GetHelpPage();
        }
        #region DataGridRelated
        private void LayoutRoot_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the single column 19 units narrower than the grid's actual width.
            this.lstResult.Columns[0].Width=new DataGridLength(this.lstResult.ActualWidth-19d);
        }

        /// <summary>
        /// Fills the RichTextBox in the first column's cell as each row loads; the cell is expected
        /// to be a Grid holding a StackPanel that holds the RichTextBox.
        /// </summary>
        private void ResultList_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            FrameworkElement contentPresenter = lstResult.Columns[0].GetCellContent(e.Row);
            
            if (contentPresenter is Grid)
            {
                RichTextBox textBox = null;
                HelpPage helpPage = e.Row.DataContext as HelpPage;

                // The break leaves only the inner loop, so when several StackPanels hold a
                // RichTextBox, the one found in the last StackPanel wins.
                foreach (UIElement child in (contentPresenter as Grid).Children)
                {
                    if (child is StackPanel)
                    {
                        foreach (UIElement stackChild in (child as StackPanel).Children)
                        {
                            if (stackChild is RichTextBox)
                            {
                                textBox = stackChild as RichTextBox;
                                break;
                            }
                        }
                    }
                }

                // Content containing both "<Section" and "</Section>" is loaded as RichTextBox
                // XAML; anything else is inserted as plain text.
                if (helpPage.Content.Contains("<Section") && helpPage.Content.Contains("</Section>"))
                {
                    textBox.Xaml = helpPage.Content;

                    if (textBox.Blocks.Count > 0)
                    {
                        foreach (Paragraph p in textBox.Blocks)
                        {
                            if (p.Inlines.Count > 0)
                            {
                                foreach (Inline c in p.Inlines)
                                {
                                    if (c is Run)
                                    {
                                        // Runs whose text contains the WorkBookBlogImage marker
                                        // are blanked so that the marker text is not displayed.
                                        if ((c as Run).Text.Contains("WorkBookBlogImage"))
                                        {
                                            (c as Run).Text = string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Selecting everything and then replacing the selection swaps out any earlier
                    // text for the plain content.
                    textBox.SelectAll();
                    textBox.Selection.Text = helpPage.Content;
                }
            }
        }

        /// <summary>
        /// Applies the same rendering as ResultList_LoadingRow, driven by the RichTextBox's own
        /// Loaded event, with the help page taken from the box's DataContext.
        /// </summary>
        private void TextBody_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextBox textBox = sender as RichTextBox;
            HelpPage helpPage = textBox.DataContext as HelpPage;

            if (helpPage.Content.Contains("<Section") && helpPage.Content.Contains("</Section>"))
            {
                textBox.Xaml = helpPage.Content;

                if (textBox.Blocks.Count > 0)
                {
                    foreach (Paragraph p in textBox.Blocks)
                    {
                        if (p.Inlines.Count > 0)
                        {
                            foreach (Inline c in p.Inlines)
                            {
                                if (c is Run)
                                {
                                    if ((c as Run).Text.Contains("WorkBookBlogImage"))
                                    {
                                        (c as Run).Text = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                textBox.SelectAll();
                textBox.Selection.Text = helpPage.Content;
            }
        }

        private void OnMainContentMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The cell Grid's Tag carries the help page ID; a null tag opens nothing.
            Object id = (sender as Grid).Tag;

            if (id != null)
            {
                new HelpPageView() { HelpPageID = Convert.ToInt32(id) }.Show();
            }
        }
        #endregion
        #region HelpPageQueries
        private void GetHelpPage()
        {
            // A new GUID per call marks this load as the latest, so an earlier load that finishes
            // afterwards no longer matches.
            userState = Guid.NewGuid().ToString();

            // Clearing the entity set drops the previous results before the new load adds its
            // entities.
            helpContext.HelpPages.Clear();
            helpContext.Load(helpContext.GetHelpPageListQuery(currentURI, txtSearchbox.Text), LoadHelpPageCompleted, userState);
        }

        private void LoadHelpPageCompleted(LoadOperation<HelpPage> lo)
        {
            // Results are used only when CheckError returns false and the operation's user state
            // equals the latest GUID.
            if (!RIAHelper.CheckError(lo, false))
            {
                if (userState == lo.UserState.ToString())
                {
                    this.lstResult.ItemsSource = lo.Entities;

                    // Forces a layout pass so the rows are measured and drawn with the new items.
                    lstResult.UpdateLayout();
                    this.UpdateLayout();
                }

            }
        }
        #endregion
    }
}
