/*
 * Shows a preview grid of the newest blog entries and navigates to an entry when it is clicked.
 * The grid is bound once to the blog context's entity set. Each LoadData clears that set and
 * reloads it, so the grid refreshes through the binding and IsBusy follows the context's loading
 * state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.PresentationModel.Blog;
// using WorkBook.Client.Common.Controls; (namespace held by no part)

namespace WorkBook.Client.Controls.Widgets
{
    // the server entity, not the blog entry control of WorkBook.Client.Controls
    using BlogEntry = WorkBook.Server.PresentationModel.Blog.BlogEntry;

    public partial class LatestBlogEntries : BaseWidget
    {
        BlogDomainContext domainContext = new BlogDomainContext();

        public LatestBlogEntries()
        {
            InitializeComponent();
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);

            // Bound before any load so later Clear and Load calls on the same collection show up
            // without rebinding.
            BlogEntryPreviewGrid.ItemsSource = this.domainContext.BlogEntries;

        }

        #region IWidget Members

        public override void LoadData()
        {
            this.domainContext.BlogEntries.Clear();
            // No completion handler is attached, so results reach the screen only through the
            // binding set in the constructor.
            this.domainContext.Load<BlogEntry>(domainContext.GetNewestBlogEntriesQuery(50, true));

        }

        #endregion

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void Entry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Posting the navigation to the dispatcher lets the current mouse event finish before
            // the page changes.
            Dispatcher.BeginInvoke(() =>
            {
                // The route is built from the clicked Grid's Tag; for example, a Tag of 42 gives
                // "Blogs/42".
                string location = "Blogs/" + ((sender as Grid).Tag).ToString();
                MainPage.Instance.NavigateTo(location);
            });
        }
    }
}
