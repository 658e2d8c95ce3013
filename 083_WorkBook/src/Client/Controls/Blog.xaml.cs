/*
 * Shows a blog that belongs to a job, a resource or the logged-in user, and switches between a
 * list view (MainBlogGrid, with entry previews and tag counts) and a single-entry view
 * (BlogEntryGrid, which holds one BlogEntry child). OnLoadData works out ParentType and ParentID
 * from the type of the DataContext. It then either rebuilds the open entry or calls DoReloadData,
 * which rebuilds the list for the mode stored in currentViewMode. The menu filter handlers on
 * MainPage set that mode to newest, personal or search, and each removes any open entry first so
 * that later reloads take the list path. Subscription changes flip IsCurrentUserSubscribed on
 * CurrentBlog and submit the shared BlogDomainContext, whose loading and submitting state drives
 * IsBusy.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Client.Views.Selvovo;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.BusinessLogic.Blog;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.PresentationModel.Blog;

namespace WorkBook.Client.Controls
{
    public partial class Blog : BaseUserControlView
    {
        /// <summary>
        /// One context serves the blog info load and every subscription submit, so a submit sends
        /// all of its pending changes, not only the subscription flag.
        /// </summary>
        private readonly BlogDomainContext domainContext = new BlogDomainContext();
        /// <summary>
        /// The MainPage singleton is captured when the control is created; the constructor hooks
        /// the menu filter events on it.
        /// </summary>
        private readonly MainPage mainPage = MainPage.Instance;
        private Ressource currentResource;
        private BlogEntry currentBlogEntry;
        /// <summary>
        /// Holds the id last passed to ShowBlogEntry; OnLoadData uses it to rebuild the entry view
        /// while an entry is open.
        /// </summary>
        private int entryId;
        /// <summary>
        /// One-shot flag set by FilterInfo_MouseLeftButtonDown; only NewestBlogEntry reads it and
        /// resets it after use.
        /// </summary>
        private bool isShowAll;
        /// <summary>
        /// Chooses which list DoReloadData rebuilds; it starts as Normal and is changed only by the
        /// three menu filter handlers.
        /// </summary>
        private BlogEntryViewMode currentViewMode = BlogEntryViewMode.Normal;
        /// <summary>
        /// Kept so that a reload in Search mode repeats the last search; it stays null until a
        /// search has started.
        /// </summary>
        private BlogSearchCriteria currentSearchCriteria = null;


        public Blog()
        {
            // The handlers below rely on named elements such as BlogTagCount and BlogEntryPreview,
            // so they are attached only after InitializeComponent has created them.
            InitializeComponent();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            BlogTagCount.TagItemClick += BlogTagCount_TagItemClick;
            BlogEntryPreview.EntryPreviewClick += BlogEntryPreview_EntryPreviewClick;
            BlogEntryPreview.HeadLineMouseLeftButtonDown += BlogEntryPreview_HeadLineMouseLeftButtonDown;
            mainPage.Menu.BlogFilter.NewestEntryTextBlock.MouseLeftButtonDown += NewestEntryTextBlock_MouseLeftButtonDown;
            mainPage.Menu.BlogFilter.PersonalBlogTextBlock.MouseLeftButtonDown += PersonalBlogTextBlock_MouseLeftButtonDown;
            mainPage.Menu.BlogFilter.SearchCriteriaStarted += BlogFilter_SearchCriteriaStarted;
        }

        public event ShowAllEntriesClickHandler ShowAllEntriesClick;
        public event ReloadSidebar ReloadSideBar;
        /// <summary>
        /// ParentType and ParentID identify the blog. They are set in OnLoadData and passed to
        /// every list load and to CreateBlogEntryChildWindow.
        /// </summary>
        public BlogParentType ParentType { get; set; }
        public int ParentID { get; set; }
        /// <summary>
        /// Set by OnGetBlogByParentInfoCompleted and null until that load returns; the subscribe
        /// handlers do nothing while it is null.
        /// </summary>
        public Server.PresentationModel.Blog.Blog CurrentBlog { get; set; }
        public bool IsNavigate { get; set; }
        /// <summary>
        /// Entry to open once when MainPage.IsFromWidget is set; DoReloadData reads it and clears
        /// the flag.
        /// </summary>
        public int NavigatedEntryId{ get; set; }
        /// <summary>
        /// One-shot entry id: OnLoadData opens this entry and clears the property so that the next
        /// load does not open it again.
        /// </summary>
        public int? RefId { get; set; }

        /// <summary>
        /// Switches to the single-entry view and builds a new BlogEntry for the id, replacing any
        /// entry already shown.
        /// </summary>
        public void ShowBlogEntry(int blogEntryID)
        {
            entryId = blogEntryID;
            BlogEntryScrollViewer.Visibility = Visibility.Visible;
            BlogEntryGrid.Visibility = Visibility.Visible;
            MainBlogGrid.Visibility = Visibility.Collapsed;


            // Removing the old entry before adding keeps one child in BlogEntryGrid, which
            // DoReloadData (First) and the child-count checks depend on.
            HideBlogEntries();
            var blogEntry = new BlogEntry(this, blogEntryID)
                {
                    DataContext = DataContext
                };

            // CurrentBlog may still be null if the blog info load has not completed; in that case
            // the entry is not given a blog.
            if (CurrentBlog != null)
            {
                blogEntry.CurrentBlog = CurrentBlog;
            }

            this.BlogEntryGrid.Children.Add(blogEntry);
            // Tag, new-entry and subscribe clicks inside the entry are routed back to this
            // control's handlers.
            blogEntry.TagClick += OnBlogEntryTagClick;
            blogEntry.NewEntryClick += NewEntry_MouseLeftButtonDown;
            blogEntry.SubcribeBlogClick += Blog_SubcribeBlogClick;
            blogEntry.UnSubcribeBlogClick += Blog_UnsubcribeBlogClick;

            currentBlogEntry = blogEntry;
        }
         
        protected override void OnLoadData(bool isReload)
        {
            // An inactive view only marks itself dirty and loads nothing.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            
            if (DataContext != null)
            {
                if (DataContext is JobBook)
                {
                    this.ParentType = BlogParentType.Job;
                    this.ParentID = ((JobBook)DataContext).CurrentJob.JobID;
                }
                // If CurrentResource is null, ParentID keeps its previous value and only
                // ParentType changes.
                if (DataContext is Selvovo)
                {
                    this.ParentType = BlogParentType.Resource;
                    currentResource = ((Selvovo)DataContext).CurrentResource;
                    if (currentResource != null)
                    { 
                        this.ParentID = ((Selvovo)DataContext).CurrentResource.RessourceID;
                    }                    
                }
                // For the blog view, the logged-in user's id is used as a resource id.
                if (DataContext is BlogView)
                {
                    this.ParentType = BlogParentType.Resource;
                    this.ParentID = WebContext.Current.User.UserID;
                }
                if (RefId != null)
                {
                    // Once the entry is shown the grid has a child, so unless IsFromWidget is set
                    // the next check rebuilds the same entry from entryId and returns.
                    var refId = (int)RefId;
                    RefId = null;
                    this.ShowBlogEntry(refId);
                }
                // While an entry is open and the call does not come from a widget, the entry view
                // is rebuilt from entryId and the list is not reloaded.
                if (!MainPage.IsFromWidget && BlogEntryGrid.Children.Count > 0)
                {
                    this.ShowBlogEntry(this.entryId);
                    return;
                }
                this.DoReloadData();               
            }
        }

        /// <summary>
        /// The element's Tag must hold the entry id as text; a non-numeric Tag makes int.Parse
        /// throw a FormatException.
        /// </summary>
        private void BlogEntryPreview_HeadLineMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is Grid)
            {
                var blogEntryId = int.Parse(((Grid)sender).Tag.ToString());
                this.ShowBlogEntry(blogEntryId);
            }

            if (sender is RichTextBox)
            {
                var blogEntryId = int.Parse(((RichTextBox)sender).Tag.ToString());
                this.ShowBlogEntry(blogEntryId);
            }
        }

        private void BlogEntryPreview_EntryPreviewClick(object sender, EventArgs e)
        {
            if (sender is HyperlinkButton)
            {
                var blogEntryId = int.Parse(((HyperlinkButton)sender).Tag.ToString());
                this.ShowBlogEntry(blogEntryId);
            }
        }

        private void Blog_UnsubcribeBlogClick(object sender, MouseButtonEventArgs e)
        {
            // Marks the blog as not subscribed and submits; the completion handler confirms only
            // if the submit succeeded.
            if (CurrentBlog != null)
            {
                CurrentBlog.IsCurrentUserSubscribed = false;
                domainContext.SubmitChanges().Completed += OnUnSubcribeBlogFromBlogEntryCompelted;
            }
        }

        private void Blog_SubcribeBlogClick(object sender, MouseButtonEventArgs e)
        {
            if (CurrentBlog != null)
            {
                CurrentBlog.IsCurrentUserSubscribed = true;
                domainContext.SubmitChanges().Completed += OnSubcribeBlogFromBlogEntryCompelted;
            }
        }

        /// <summary>
        /// On success this hides both subscribe buttons on the open entry and confirms; with no
        /// entry open, nothing is shown.
        /// </summary>
        private void OnSubcribeBlogFromBlogEntryCompelted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (currentBlogEntry != null)
                {
                    currentBlogEntry.SubscribeBlog.Visibility = Visibility.Collapsed;
                    currentBlogEntry.UnSubscribeBlog.Visibility = Visibility.Collapsed;

                    WorkBookMessageInputBox.Show("You are now subscribed to this blog. You will receive notifications about new Blog entry", "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        private void OnUnSubcribeBlogFromBlogEntryCompelted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (currentBlogEntry != null)
                {
                    currentBlogEntry.SubscribeBlog.Visibility = Visibility.Collapsed;
                    currentBlogEntry.UnSubscribeBlog.Visibility = Visibility.Collapsed;

                    WorkBookMessageInputBox.Show("You have been unsubscribed from this blog. You will no longer receive notifications", "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        private void HideBlogEntries()
        {
            // Removes only the first child; because ShowBlogEntry keeps at most one, this empties
            // the grid.
            if (BlogEntryGrid.Children.Count > 0)
            {
                BlogEntryGrid.Children.RemoveAt(0);
            }
        }

        /// <summary>
        /// A tag clicked inside an entry goes back to the list filtered by that tag. The entry
        /// stays in BlogEntryGrid, so a later OnLoadData reopens it.
        /// </summary>
        private void OnBlogEntryTagClick(object sender, MouseButtonEventArgs e)
        {
            BlogEntryScrollViewer.Visibility = Visibility.Collapsed;
            BlogEntryGrid.Visibility = Visibility.Collapsed;
            MainBlogGrid.Visibility = Visibility.Visible;
            if (sender is TextBlock)
            {
                var tagName = ((TextBlock)sender).Tag.ToString();
                Headline.Text = "Showing entries with tag: " + tagName;

                this.BlogEntryPreview.GetBlogEntriesWithTagFilter(tagName);
            }
        }

        /// <summary>
        /// Tag clicked in the sidebar tag list; the list view is already showing, so only the
        /// headline and filter change.
        /// </summary>
        private void BlogTagCount_TagItemClick(object sender, MouseButtonEventArgs e)
        {
            if (sender is StackPanel)
            {
                var tagName = ((StackPanel)sender).Tag.ToString();
                Headline.Text = "Showing entries with tag: " + tagName;

                this.BlogEntryPreview.GetBlogEntriesWithTagFilter(tagName);
            }
        }

        private void FilterInfo_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The flag takes effect only when DoReloadData reaches Newest mode; in other modes it
            // stays set until a newest load uses it.
            this.isShowAll = true;
            this.DoReloadData();
        }

        private void Subscribe_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (CurrentBlog != null)
            {
                // Toggles the subscription for the blog in the header;
                // OnSubcribeOrUnSubcribeBlogCompleted reads the new value to pick its message.
                CurrentBlog.IsCurrentUserSubscribed = !CurrentBlog.IsCurrentUserSubscribed;

                domainContext.SubmitChanges().Completed += OnSubcribeOrUnSubcribeBlogCompleted;
            }
        }

        private void NewEntry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The window height follows the layout root. For example, a root of 800 gives a window
            // of 780 and a content box of 650. ParentType is passed as its int value.
            var blogEntryWindow = new CreateBlogEntryChildWindow(ParentID, (int)ParentType)
                {
                    Height = MainPage.Instance.LayoutRoot.ActualHeight - 20
                };
            blogEntryWindow.ContentTextBox.Height = MainPage.Instance.LayoutRoot.ActualHeight - 150; 
            blogEntryWindow.Closed += CreateBlogEntryChildWindow_Closed;
            blogEntryWindow.Show();
        }

        private void CreateBlogEntryChildWindow_Closed(object sender, EventArgs e)
        {
            var createBlogEntryChildWindow = sender as CreateBlogEntryChildWindow;
            if (createBlogEntryChildWindow != null)
            {
                // Only a confirmed dialog reloads the sidebar and opens the new entry by the id
                // the window reports.
                if (createBlogEntryChildWindow.DialogResult == true)
                { 
                    OnReloadSidebar();        
                    this.ShowBlogEntry(createBlogEntryChildWindow.BlogEntryID);
                }                
            }
        }

        private void GridBlogEntryPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.SetBlogEntryPreviewWidth();
        }

        private void ShowAllEntries_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Forwarded to listeners only when any are attached; otherwise the click is ignored.
            if (ShowAllEntriesClick != null)
            {
                ShowAllEntriesClick(sender, e);
            }
        }

        private void DoReloadData()
        {
            // The widget path runs once: it clears the flag and opens NavigatedEntryId instead of
            // any list.
            if (MainPage.IsFromWidget)
            {
                MainPage.IsFromWidget = false;
                this.ShowBlogEntry(this.NavigatedEntryId);
                return;
            }
            // With no entry open, the list is rebuilt for the current mode; Search mode reuses the
            // stored criteria.
            if (this.BlogEntryGrid.Children.Count <= 0)
            {
                switch (this.currentViewMode)
                {
                    case BlogEntryViewMode.Normal:
                        this.NormalBlogEntry();
                        break;
                    case BlogEntryViewMode.Newest:
                        this.NewestBlogEntry();
                        break;
                    case BlogEntryViewMode.Personal:
                        this.ViewUserBlog();
                        break;
                    case BlogEntryViewMode.Search:
                        this.SearchBlog(currentSearchCriteria);
                        break;
                }
            }
            else
            {
                // With an entry open, that entry reloads its own data in place.
                var blogEntry = this.BlogEntryGrid.Children.First() as BlogEntry;
                blogEntry.LoadData();
            }
        }

        private void SetBlogEntryPreviewWidth()
        {
            // The preview is 30 narrower than the first column; for example, a column of 250 gives
            // 220. At 30 or less the width is left unchanged.
            var columnWidth = this.MainBlogGrid.ColumnDefinitions.First().ActualWidth;
            if (columnWidth > 30)
            {
                this.BlogEntryPreview.Width = columnWidth - 30;
            };
        }

        private void GetBlogInfo(BlogParentType parentType, int parentID)
        {
            // Asynchronous: CurrentBlog and the headline are set only in
            // OnGetBlogByParentInfoCompleted.
            domainContext.Load(domainContext.GetBlogByParentInfoQuery(parentType, parentID)).Completed += OnGetBlogByParentInfoCompleted;
        }

        /// <summary>
        /// Starts three independent asynchronous loads for the same parent: the blog info here, and
        /// the previews and tag counts in their own controls.
        /// </summary>
        private void NormalBlogEntry()
        {
            BlogEntryScrollViewer.Visibility = Visibility.Collapsed;
            BlogEntryGrid.Visibility = Visibility.Collapsed;
            MainBlogGrid.Visibility = Visibility.Visible;
            this.BlogTagCount.Visibility = Visibility.Visible;
            this.HideBlogEntries();
            this.BlogEntryPreview.DataContext = DataContext;
            this.BlogTagCount.DataContext = DataContext;
            this.GetBlogInfo(this.ParentType, this.ParentID);
            this.BlogEntryPreview.GetBlogEntriesByBlog(this.ParentType, this.ParentID);
            this.BlogTagCount.GetBlogTagCount(this.ParentType, this.ParentID);
            this.SetBlogEntryPreviewWidth();
        }

        private void OnGetBlogByParentInfoCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var loadOp = sender as LoadOperation<Server.PresentationModel.Blog.Blog>;
                // SingleOrDefault throws if the query returns more than one blog for the parent;
                // if it returns none, CurrentBlog keeps its old value.
                var blog = loadOp.Entities.SingleOrDefault();
                if (blog != null)
                {
                    CurrentBlog = blog;
                    this.Headline.Text = blog.BlogName;

                    if (blog.IsCurrentUserSubscribed)
                    {
                        UnSubscribe.Visibility = Visibility.Collapsed;
                        Subscribe.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        UnSubscribe.Visibility = Visibility.Collapsed;
                        Subscribe.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for the header toggle; it reads the flag after the submit to choose which
        /// confirmation to show.
        /// </summary>
        private void OnSubcribeOrUnSubcribeBlogCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (CurrentBlog.IsCurrentUserSubscribed)
                {
                    UnSubscribe.Visibility = Visibility.Collapsed;
                    Subscribe.Visibility = Visibility.Collapsed;

                    WorkBookMessageInputBox.Show("You are now subscribed to this blog. You will receive notifications about new Blog entry", "WorkBook", MessageBoxButtons.OK);
                }
                else
                {
                    UnSubscribe.Visibility = Visibility.Collapsed;
                    Subscribe.Visibility = Visibility.Collapsed;

                    WorkBookMessageInputBox.Show("You have been unsubscribed from this blog. You will no longer receive notifications", "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The busy indicator stays on while either a load or a submit of the shared context is
            // running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Sets the mode before removing the open entry, so later reloads rebuild the newest list
        /// rather than an entry.
        /// </summary>
        private void NewestEntryTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.currentViewMode = BlogEntryViewMode.Newest;
            if (this.BlogEntryGrid.Children.Count > 0)
            {
                this.BlogEntryGrid.Children.RemoveAt(0);
            }
            this.NewestBlogEntry();            
        }

        private void NewestBlogEntry()
        { 
            // The fixed count shows up in the headline as "Showing 50 newest entries in all
            // blogs:".
            int newestEntryCount = 50;
            MainBlogGrid.Visibility = Visibility.Visible;
            BlogEntryGrid.Visibility = Visibility.Collapsed;
            Headline.Visibility = Visibility.Visible;
            GridBlogTagCount.Visibility = Visibility.Collapsed;
            GridBlogEntryPreview.Visibility = Visibility.Visible;            
            if (!isShowAll)
            {
                this.Headline.Text = string.Format("Showing {0} newest entries in all blogs:",
                                                    newestEntryCount.ToString());
                this.BlogEntryPreview.GetNewestBlogEntries(newestEntryCount);
            }
            else
            {
                this.Headline.Text = "Showing all entries in all blogs:";
                this.BlogEntryPreview.GetAllEntries();
                // Resetting the flag makes "show all" apply to one load only; the next newest load
                // goes back to 50 entries.
                isShowAll = false;
            }
        }

        private void PersonalBlogTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.currentViewMode = BlogEntryViewMode.Personal;
            if (this.BlogEntryGrid.Children.Count > 0)
            {
                this.BlogEntryGrid.Children.RemoveAt(0);
            }
            this.ViewUserBlog();
        }

        /// <summary>
        /// Uses the same layout steps as NormalBlogEntry, but loads data for the logged-in user.
        /// </summary>
        private void ViewUserBlog()
        {
            BlogEntryScrollViewer.Visibility = Visibility.Collapsed;
            BlogEntryGrid.Visibility = Visibility.Collapsed;
            MainBlogGrid.Visibility = Visibility.Visible;
            this.BlogTagCount.Visibility = Visibility.Visible;
            this.HideBlogEntries();
            this.BlogEntryPreview.DataContext = DataContext;
            this.BlogTagCount.DataContext = DataContext;
            this.GetBlogInfo(BlogParentType.Resource, WebContext.Current.User.UserID);
            // This always uses the logged-in user's blog, whatever ParentType and ParentID are.
            // The blog info above is loaded for the same blog.
            this.BlogEntryPreview.GetBlogEntriesByBlog(BlogParentType.Resource, WebContext.Current.User.UserID);
            this.BlogTagCount.GetBlogTagCount(BlogParentType.Resource, WebContext.Current.User.UserID);
            this.SetBlogEntryPreviewWidth();
        }

        private void BlogFilter_SearchCriteriaStarted(object sender, BlogSearchCriteria criteria)
        {
            // The criteria are stored before searching so that DoReloadData can repeat this search
            // later.
            this.currentViewMode = BlogEntryViewMode.Search;
            if (this.BlogEntryGrid.Children.Count > 0)
            {
                this.BlogEntryGrid.Children.RemoveAt(0);
            }
            
            currentSearchCriteria = criteria;
            this.SearchBlog(criteria);
        }

        private void SearchBlog(BlogSearchCriteria criteria)
        {
            // The headline is built from criteria.SearchCriteria; for example, "budget" gives
            // "Showing entries containing 'budget':".
            this.BlogEntryPreview.SearchBlogEntries(criteria);
            this.MainBlogGrid.Visibility = Visibility.Visible;
            this.BlogEntryGrid.Visibility = Visibility.Collapsed;
            this.Headline.Text = string.Format("Showing entries containing '{0}':", criteria.SearchCriteria);
            this.Headline.Visibility = Visibility.Visible;
            this.GridBlogTagCount.Visibility = Visibility.Collapsed;
            this.GridBlogEntryPreview.Visibility = Visibility.Visible;
        }

        private void OnReloadSidebar()
        {
            // Raised without arguments after a new entry is saved, so listeners can refresh their
            // sidebar.
            if (this.ReloadSideBar != null)
            {
                ReloadSideBar();
            }
        }

        /// <summary>
        /// Each value maps to one list method in DoReloadData: NormalBlogEntry, NewestBlogEntry,
        /// ViewUserBlog or SearchBlog.
        /// </summary>
        public enum BlogEntryViewMode
        {
            Normal,
            Newest,
            Personal,
            Search
        }

        /// <summary>
        /// Signature for ShowAllEntriesClick, which passes on the original mouse arguments.
        /// </summary>
        public delegate void ShowAllEntriesClickHandler(object sender, MouseButtonEventArgs e);
    }
}
