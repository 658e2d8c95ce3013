/*
 * Shows a company's blog in a floating widget: once loaded, it fetches the blog's entries and its
 * header info through one shared BlogDomainContext, fills the preview grid, name box and subscribe
 * link, and lets the user open an entry, toggle the subscription or write a new entry. Each
 * Completed handler first checks its operation and returns early when an error is reported. The
 * context's loading and submitting flags are mirrored into IsBusy.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.Services.Blog;
using System.Linq;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class CompanyBlogWidget : FloatableWindow, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Shared by every load and by the subscription submit; the blog entity toggled later must
        /// be tracked here for SubmitChanges to send it.
        /// </summary>
        private BlogDomainContext domainContext = new BlogDomainContext();
        private bool isBusy;
        /// <summary>
        /// Cached by LoadData and reused for the refresh after the new-entry window closes, so it
        /// stays 0 until the widget has loaded.
        /// </summary>
        private int companyId;

        #endregion

        public CompanyBlogWidget()
        {
            InitializeComponent();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            Loaded += CompanyBlogWidget_Loaded;
        }

        public void LoadData()
        {
            // Reads the company of the signed-in account on each call, so a reload follows a
            // changed account; both queries below use the Resource parent type with this id.
            companyId = MainPage.Instance.CurrentAccount.CompId;
            GetBlogEntriesByBlog(WorkBook.Server.BusinessLogic.Blog.BlogParentType.Resource, companyId);
            GetBlogInfo(companyId);
        }

        #region INotifyProperty

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsBusy
        {
            get { return this.isBusy; }
            // Raises PropertyChanged only when the value really changes, so repeated context
            // notifications with the same state don't re-notify bindings.
            set
            {
                if (this.isBusy != value)
                {
                    this.isBusy = value;
                    NotifyPropertyChanged("IsBusy");
                }
            }
        }

        #endregion

        #region Override

        public override void SaveSetting()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region DomainContext PropertyChange Event

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is pending; for example, loading false and
            // submitting true still yields true.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #endregion

        #region NotifyPropertyChanged

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region Call Web Services

        private void GetBlogEntriesByBlog(WorkBook.Server.BusinessLogic.Blog.BlogParentType parentType, int parentId)
        {
            // Empties the context's cached entry set before reloading, so entries from an earlier
            // load are no longer held in it.
            domainContext.BlogEntries.Clear();
            var op = this.domainContext.Load(domainContext.GetBlogEntriesByBlogQuery(parentType, parentId));
            op.Completed += GetBlogEntriesByBlogQuery_Completed;
        }

        private void GetBlogInfo(int companyId)
        {
            var op = domainContext.Load(domainContext.GetBlogByParentInfoQuery(WorkBook.Server.BusinessLogic.Blog.BlogParentType.Resource, companyId));
            op.Completed += OnGetBlogByParentInfoCompleted;
        }



        void CompanyBlogWidget_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        #endregion

        #region Events

        private void GetBlogEntriesByBlogQuery_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            BlogEntryPreviewGrid.ItemsSource = (sender as LoadOperation<BlogEntry>).Entities;
        }

        private void OnGetBlogByParentInfoCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            // At most one blog is expected for the company; SingleOrDefault gives null when none
            // comes back, and then the header is left untouched.
            WorkBook.Server.PresentationModel.Blog.Blog bloginfo = (sender as LoadOperation<WorkBook.Server.PresentationModel.Blog.Blog>).Entities.SingleOrDefault();

            if (bloginfo != null)
            {
                this.BlogNameTextBox.Text = bloginfo.BlogName;
                ToolTipService.SetToolTip(this.BlogNameTextBox, bloginfo.BlogName);
                Subcribe.Text = bloginfo.IsCurrentUserSubscribed ? "Unsubscribe" : "Subscribe";
                // Keeps the tracked blog entity on the link so the click handler can toggle and
                // submit it.
                this.Subcribe.Tag = bloginfo;
            }
        }

        private void Entry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Queues the navigation on the dispatcher so it runs after the current mouse event has
            // been handled; the grid's Tag holds the entry id placed in the query string.
            this.Dispatcher.BeginInvoke(() =>
                {
                    string url = "Blogs/Blog?blogEntryId=" + (sender as Grid).Tag.ToString();
                    MainPage.IsFromWidget = true;
                    MainPage.Instance.NavigateTo(url);
                });
        }

        private void Subcribe_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is TextBlock)
            {
                TextBlock btn = sender as TextBlock;
                if (btn.Tag is WorkBook.Server.PresentationModel.Blog.Blog)
                {
                    var blogEntry = btn.Tag as WorkBook.Server.PresentationModel.Blog.Blog;
                    // Flipping the flag marks the entity as modified; SubmitChanges then sends
                    // every pending change of the context, not just this one.
                    blogEntry.IsCurrentUserSubscribed = !blogEntry.IsCurrentUserSubscribed;
                    this.domainContext.SubmitChanges().Completed += SubcribeBlogCompleted;
                }
            }
        }

        void SubcribeBlogCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            // The result is read back from the submitted change set rather than from the Tag, and
            // its first modified entity is taken as the blog; an empty set changes nothing.
            var submitChanges = (sender as SubmitOperation).ChangeSet.ModifiedEntities;
            if (submitChanges.Count > 0)
            {
                var entity = submitChanges.First() as WorkBook.Server.PresentationModel.Blog.Blog;
                Subcribe.Text = entity.IsCurrentUserSubscribed ? "Unsubscribe" : "Subscribe";
                Controls.WorkBookMessageInputBox.Show(entity.IsCurrentUserSubscribed ? "You are now subscribed to this blog. You will receive notifications about new Blog entry" : "You have been unsubscribed from this blog. You will no longer receive notifications",
                            "WorkBook", Controls.MessageBoxButtons.OK);
            }
        }

        private void NewBlogEntry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var createBlogEntryChildWindow = new CreateBlogEntryChildWindow(companyId, 0);
            createBlogEntryChildWindow.Closed += NewEntryWindowClosed;
            createBlogEntryChildWindow.Show();
        }

        void NewEntryWindowClosed(object sender, EventArgs e)
        {
            // Only a confirmed dialog (DialogResult true) reloads the entries; a false or null
            // result leaves the grid as it is.
            if ((sender as CreateBlogEntryChildWindow).DialogResult == true)
            {
                GetBlogEntriesByBlog(WorkBook.Server.BusinessLogic.Blog.BlogParentType.Resource, companyId);
            }
        }

        private void TextBody_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextBox rich = sender as RichTextBox;
            if (rich.DataContext is BlogEntry)
            {
                var body = rich.DataContext as BlogEntry;
                // Content holding both an opening <Section and a closing </Section> tag is treated
                // as rich-text XAML; anything else is plain text.
                if (body.Content.Contains("<Section") && body.Content.Contains("</Section>"))
                {
                    rich.Xaml = body.Content;
                }
                else
                {
                    // Selecting everything and then replacing the selection's text swaps the whole
                    // document for the plain content.
                    rich.SelectAll();
                    rich.Selection.Text = body.Content;
                }
            }
        }

        #endregion
    }
}
