/*
 * Shows a company's blog in a dashboard widget: the blog's name, a subscribe toggle and previews
 * of its entries, all fetched through one BlogDomainContext. LoadData clears the context and
 * reloads both the blog and its entries for the current CompanyId. The blog load's completion
 * handler fills in the name and the toggle, while entries reach the grid only through the bound
 * collection. Clicking the toggle flips the blog's subscription flag and submits it, and an
 * accepted new-entry dialog reloads everything.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
// using WorkBook.Client.ViewModel.Framework; (namespace held by no part)
using System.ComponentModel;
// using MimeFen.Silverlight.Controls; (namespace held by no part)
using WorkBook.Server.Services.Blog;
using WorkBook.Client.Helper;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.BusinessLogic.Blog;

namespace WorkBook.Client.Controls.Widgets
{
    // the server entity, not the blog control of WorkBook.Client.Controls
    using Blog = WorkBook.Server.PresentationModel.Blog.Blog;

    public partial class CompanyBlog : BaseWidget
    {
        /// <summary>
        /// One context is shared by every load and submit in this widget; the preview grid is bound
        /// to its BlogEntries set, so loaded entries show up without further code.
        /// </summary>
        BlogDomainContext domainContext = new BlogDomainContext();

        public CompanyBlog()
        {
            InitializeComponent();
            // Subscribed before any load, so the busy flag follows IsLoading and IsSubmitting from
            // the first request on.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);

            // Bind entry collection.
            BlogEntryPreviewGrid.ItemsSource = domainContext.BlogEntries;
        }

        public override void LoadData()
        {
            // Clearing first keeps a blog loaded for an earlier CompanyId from staying in the set;
            // only this load gets a completion handler.
            domainContext.Blogs.Clear();
            domainContext.Load(domainContext.GetBlogByParentInfoQuery(BlogParentType.Resource, this.CompanyId)).Completed += new EventHandler(OnGetBlogByParentInfoCompleted);

            domainContext.BlogEntries.Clear();
            // Results reach the preview grid only through the bound BlogEntries collection.
            domainContext.Load(domainContext.GetBlogEntriesByBlogQuery(BlogParentType.Resource, this.CompanyId));
        }

        private void Entry_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Navigation is queued on the dispatcher, so it runs after this mouse handler returns.
            this.Dispatcher.BeginInvoke(() =>
                {
                    // The clicked Grid's Tag becomes the path segment; a Tag of 42 gives Blogs/42.
                    string uri = "Blogs/" + ((sender as Grid).Tag).ToString();
                    MainPage.Instance.NavigateTo(uri);
                });
        }

        private void NewBlogEntry_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CreateBlogEntryChildWindow createEntryWindow = new CreateBlogEntryChildWindow(this.CompanyId, 0);
            // The handler is attached before Show, so the close is observed.
            createEntryWindow.Closed += new EventHandler(OnNewEntryWindowClosed);

            createEntryWindow.Show();
        }

        void OnNewEntryWindowClosed(object sender, EventArgs e)
        {
            // A null DialogResult counts as false, so only an accepted dialog triggers the reload.
            bool dialogResult = (sender as CreateBlogEntryChildWindow).DialogResult.HasValue && (sender as CreateBlogEntryChildWindow).DialogResult.Value;
            if (dialogResult)
            {
                // Load the blog data again.
                this.LoadData();
            }
        }

        private void Subcribe_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The toggle's Tag holds a Blog only after OnGetBlogByParentInfoCompleted has bound
            // one; before that, a click does nothing.
            if (sender is TextBlock)
            {
                TextBlock textBlock = sender as TextBlock;
                if (textBlock.Tag is Blog)
                {
                    // Reverse IsCurrentUserSubscribed.
                    Blog blog = textBlock.Tag as Blog;
                    // Changing the entity marks it modified in domainContext, and that change is
                    // what SubmitChanges sends; the label is updated only after the submit
                    // completes.
                    blog.IsCurrentUserSubscribed = (!blog.IsCurrentUserSubscribed);

                    // Save changes
                    domainContext.SubmitChanges().Completed += new EventHandler(OnSubcribeBlogCompleted);
                }
            }
        }

        /// <summary>
        /// While the domain context is loading or submitting, mark the widget as busy.
        /// </summary>
        /// <param name="sender"> DomainContext </param>
        /// <param name="e"></param>
        void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, whichever property raised it.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void OnGetBlogByParentInfoCompleted(object sender, EventArgs e)
        {
            // When CheckError reports an error, the name and toggle keep their previous text.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // SingleOrDefault yields null when no blog came back, leaving the controls
                // untouched, and throws if more than one did.
                Blog blog = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<Blog>).Entities.SingleOrDefault();

                if (blog != null)
                {
                    // Bind Blog name and subcribe information.
                    BlogNameTextBox.Text = blog.BlogName;
                    ToolTipService.SetToolTip(BlogNameTextBox, blog.BlogName);
                    Subcribe.Text = blog.IsCurrentUserSubscribed ? "Unsubscribe" : "Subscribe";
                    // Storing the entity here lets Subcribe_MouseLeftButtonDown find the blog to
                    // toggle.
                    Subcribe.Tag = blog;
                }
            }
        }

        void OnSubcribeBlogCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // An empty change set leaves the label as it is and shows no message.
                if ((sender as System.ServiceModel.DomainServices.Client.SubmitOperation).ChangeSet.ModifiedEntities.Count > 0)
                {
                    // The first modified entity is cast to Blog; the label then offers the
                    // opposite of the saved state, so a saved true shows Unsubscribe.
                    Blog blog = (sender as System.ServiceModel.DomainServices.Client.SubmitOperation).ChangeSet.ModifiedEntities.First() as Blog;

                    // Updated subscribe.
                    Subcribe.Text = blog.IsCurrentUserSubscribed ? "Unsubscribe" : "Subscribe";

                    // Show prompt information.
                    WorkBookMessageInputBox.Show(blog.IsCurrentUserSubscribed ? "You are now subscribed to this blog. You will receive notifications about new Blog entry"
                        : "You have been unsubscribed from this blog. You will no longer receive notifications",
                        "WorkBook",
                        MessageBoxButtons.OK);
                }
            }
        }
    }
}
