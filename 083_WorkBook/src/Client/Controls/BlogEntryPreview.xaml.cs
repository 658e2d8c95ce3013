/*
 * Shows a list of blog entries in a data grid and lets the host page choose which entries to load:
 * by parent, by tag, newest, by search criteria, or all. Every public loader empties the shared
 * BlogDomainContext's entry set and then starts an asynchronous load. The completion handler binds
 * the loaded entities to the grid and collapses the grid when nothing came back. Loaded reads the
 * parent type and id from the DataContext, so the parent-based loaders should run after it. Each
 * row's rich text box is filled either from stored XAML or from plain text, and the host is told
 * about clicks through the control's own events.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.BusinessLogic.Blog;
using WorkBook.Client.Controls;
using WorkBook.Client.Views;
using System.ComponentModel;
using WorkBook.Client.Views.Selvovo;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Helper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public partial class BlogEntryPreview : BaseUserControlView
    {
        /// <summary>
        /// Set from the DataContext when the control loads; a JobBook context gives Job, a
        /// Selvovo context gives Resource.
        /// </summary>
        private Server.BusinessLogic.Blog.BlogParentType parentType;
        /// <summary>
        /// Stays 0 until Loaded finds a JobBook or a Selvovo with a current resource;
        /// GetAllBlogEntries treats 0 as the signed-in user's id.
        /// </summary>
        private int parentId;



        private Ressource CurrentResource { get; set; }
        public delegate void EntryPreviewClickHandler(object sender, EventArgs e);

        /// <summary>
        /// One context is shared by every loader, so a new load clears entities that an earlier
        /// load placed in the same set.
        /// </summary>
        private BlogDomainContext domainContext = new BlogDomainContext();

        public delegate void HeadLineMouseLeftButtonDownHanlder(object sender, MouseButtonEventArgs e);
        public event HeadLineMouseLeftButtonDownHanlder HeadLineMouseLeftButtonDown;


        /// <summary>
        /// The busy flag follows the context through PropertyChanged, so any load or submit started
        /// here shows the control as busy.
        /// </summary>
        public BlogEntryPreview()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(BlogEntryPreview_Loaded);
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
        }

        /// <summary>
        /// Uses the parent stored by Loaded; if this is called before Loaded has run, parentId is
        /// still 0 and is passed as is, unlike in GetAllBlogEntries.
        /// </summary>
        public void GetBlogEntriesWithTagFilter(string tag)
        {
            // Clearing first stops entities from a previous query from staying in the context's
            // entry set next to the new results.
            domainContext.BlogEntries.Clear();
            domainContext.Load(domainContext.GetBlogEntriesByBlogWithTagFilterQuery(parentType, parentId, tag)).Completed += new EventHandler(GetBlogEntriesWithTagFilterQuery_Completed);
        }

        public void GetAllBlogEntries()
        {
            domainContext.BlogEntries.Clear();
            // A parentId of 0 means no parent was found, so the signed-in user's id is used
            // instead; for example, a control with no JobBook or Selvovo context and user id 17
            // loads parent 17.
            domainContext.Load(domainContext.GetBlogEntriesByBlogQuery(this.parentType, this.parentId == 0 ? WebContext.Current.User.UserID : this.parentId)).Completed += new EventHandler(GetBlogEntriesByBlogQuery_Completed);
        }

        public void GetAllEntries()
        {
            domainContext.BlogEntries.Clear();
            // Reuses the by-blog completion handler because the result has the same shape: a load
            // of blog entries.
            domainContext.Load(domainContext.GetAllBlogEntriesQuery()).Completed += new EventHandler(GetBlogEntriesByBlogQuery_Completed);
        }

        public void GetNewestBlogEntries(int maxCount)
        {
            domainContext.BlogEntries.Clear();
            // maxCount goes to the server query unchanged; the second argument is fixed to false
            // here.
            domainContext.Load(domainContext.GetNewestBlogEntriesQuery(maxCount, false)).Completed += new EventHandler(GetBlogEntryBySearchCriteria_Complete);
        }

        public void SearchBlogEntries(BlogSearchCriteria criteria)
        {
            domainContext.BlogEntries.Clear();
            // Reads .Value from the four search flags, so each flag must have a value or the call
            // throws before any load starts.
            domainContext.Load(domainContext.GetBlogEntriesBySearchCriteriaQuery(criteria.SearchCriteria, criteria.ByHeadline.Value, criteria.ByContent.Value, criteria.ByTags.Value, criteria.ByComments.Value)).Completed += new EventHandler(GetBlogEntryBySearchCriteria_Complete);
        }

        /// <summary>
        /// Takes the parent explicitly and leaves the stored parentType and parentId unchanged, so
        /// later tag-filtered loads still use the parent found in Loaded.
        /// </summary>
        public void GetBlogEntriesByBlog(Server.BusinessLogic.Blog.BlogParentType parentType, int parentId)
        {
            domainContext.BlogEntries.Clear();
            domainContext.Load(domainContext.GetBlogEntriesByBlogQuery(parentType, parentId)).Completed += new EventHandler(GetBlogEntriesByBlogQuery_Completed);
        }


        /// <summary>
        /// Empty, so the base view's load cycle fetches nothing here; entries appear only when a
        /// public loader is called.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while the context is either loading or submitting; it turns false only when
            // both have finished.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// When RIAHelper.CheckError reports an error, the grid keeps its previous ItemsSource and
        /// visibility. Otherwise, an empty result collapses the grid and any other result shows it
        /// again.
        /// </summary>
        private void GetBlogEntriesWithTagFilterQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                BlogEntryPreviewGrid.ItemsSource = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities;
                if ((sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities.Count() == 0)
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Collapsed;
                }
                else
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Does the same work as the tag-filter handler. It finishes the newest-entries and search
        /// loads.
        /// </summary>
        private void GetBlogEntryBySearchCriteria_Complete(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                BlogEntryPreviewGrid.ItemsSource = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities;
                if ((sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities.Count() == 0)
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Collapsed;
                }
                else
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Does the same work as the tag-filter handler. It finishes the by-blog and all-entries
        /// loads.
        /// </summary>
        private void GetBlogEntriesByBlogQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                BlogEntryPreviewGrid.ItemsSource = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities;
                if ((sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.BlogEntry>).Entities.Count() == 0)
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Collapsed;
                }
                else
                {
                    BlogEntryPreviewGrid.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// The checks are not exclusive; if both matched, the later Selvovo check would set
        /// the parent.
        /// </summary>
        private void BlogEntryPreview_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                if (this.DataContext is JobBook)
                {
                    this.parentType = BlogParentType.Job;
                    // Assumes a JobBook context always has a CurrentJob; its id becomes the parent
                    // for later loads.
                    this.parentId = (this.DataContext as JobBook).CurrentJob.JobID;
                }

                if (this.DataContext is Selvovo)
                {
                    this.parentType = BlogParentType.Resource;
                    // A Selvovo with no current resource still switches the type to Resource but
                    // leaves parentId as it was, usually 0.
                    if ((this.DataContext as Selvovo).CurrentResource != null)
                    {
                        this.parentId = (this.DataContext as Selvovo).CurrentResource.RessourceID;
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the read-more button; the button is passed as sender so the host can find the
        /// clicked row's entry.
        /// </summary>
        public event EntryPreviewClickHandler EntryPreviewClick;

        private void ReadMoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.EntryPreviewClick != null)
            {
                this.EntryPreviewClick(sender, e);
            }
        }

        private void Headline_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.HeadLineMouseLeftButtonDown != null)
            {
                this.HeadLineMouseLeftButtonDown(sender, e);
            }
        }

        /// <summary>
        /// A click on the entry body raises the same event as a click on the headline, so handlers
        /// get both with the clicked element as sender.
        /// </summary>
        private void Entry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.HeadLineMouseLeftButtonDown != null)
            {
                this.HeadLineMouseLeftButtonDown(sender, e);
            }
        }

        /// <summary>
        /// Fills a row's rich text box once it is loaded, but only when its DataContext is a blog
        /// entry.
        /// </summary>
        private void TextBody_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextBox _richTextBox = sender as RichTextBox;
            if (_richTextBox.DataContext is WorkBook.Server.PresentationModel.Blog.BlogEntry)
            {
                WorkBook.Server.PresentationModel.Blog.BlogEntry _blogEntry = _richTextBox.DataContext as WorkBook.Server.PresentationModel.Blog.BlogEntry;
                // Content that holds both a "<Section" opening and a "</Section>" closing is
                // treated as RichTextBox XAML; anything else is shown as plain text.
                if (_blogEntry.Content.Contains("<Section") && _blogEntry.Content.Contains("</Section>"))
                {
                    _richTextBox.Xaml = _blogEntry.Content;

                    // Assigning Xaml rebuilds the blocks, so this loop runs on the fresh content
                    // and sets every run whose text contains "WorkBookBlogImage" to an empty
                    // string, leaving the rest of the paragraph in place.
                    if (_richTextBox.Blocks.Count > 0)
                    {
                        foreach (Paragraph p in _richTextBox.Blocks)
                        {
                            if (p.Inlines.Count > 0)
                            {
                                foreach (Inline run in p.Inlines)
                                {
                                    if (run is Run && (run as Run).Text.Contains("WorkBookBlogImage"))
                                    {
                                        (run as Run).Text = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Selecting everything and replacing the selection puts the whole plain-text
                    // content into the box; for example, "Hello" becomes a single run reading
                    // "Hello".
                    _richTextBox.SelectAll();
                    _richTextBox.Selection.Text = _blogEntry.Content;
                }
            }
        }

        /// <summary>
        /// Rows are reused as the grid scrolls, so this refills the row's text box from the entry
        /// now bound to that row and does not rely only on TextBody_Loaded.
        /// </summary>
        private void BlogEntryPreviewGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Math.Abs keeps the width positive before layout; with ActualWidth 300 the first
            // column gets 280, and with ActualWidth 0 it gets 20.
            this.BlogEntryPreviewGrid.Columns[0].Width = new DataGridLength(Math.Abs(this.BlogEntryPreviewGrid.ActualWidth - 20));

            // The first column's cell template is expected to be a Border whose Child is a Grid
            // that holds the rich text box; any other cell content is skipped.
            FrameworkElement _borderColumn = this.BlogEntryPreviewGrid.Columns[0].GetCellContent(e.Row);

            if (_borderColumn is Border)
            {
                Grid _rootGrid = (_borderColumn as Border).Child as Grid;
                WorkBook.Server.PresentationModel.Blog.BlogEntry _blogEntry = (e.Row as DataGridRow).DataContext as WorkBook.Server.PresentationModel.Blog.BlogEntry;

                RichTextBox _richTextBox = null;

                // Takes the first RichTextBox among the grid's direct children; nested text boxes
                // are not searched.
                foreach (UIElement item in _rootGrid.Children)
                {
                    if (item is RichTextBox)
                    {
                        _richTextBox = item as RichTextBox;
                        break;
                    }
                }


                // Uses the same XAML-or-plain-text rule and the same clearing of marked runs as
                // TextBody_Loaded.
                if (_blogEntry.Content.Contains("<Section") && _blogEntry.Content.Contains("</Section>"))
                {
                    _richTextBox.Xaml = _blogEntry.Content;

                    if (_richTextBox.Blocks.Count > 0)
                    {
                        foreach (Paragraph p in _richTextBox.Blocks)
                        {
                            if (p.Inlines.Count > 0)
                            {
                                foreach (Inline run in p.Inlines)
                                {
                                    if (run is Run && (run as Run).Text.Contains("WorkBookBlogImage"))
                                    {
                                        (run as Run).Text = string.Empty;
                                    }
                                }

                            }
                        }
                    }

                }
                else
                {
                    _richTextBox.SelectAll();
                    _richTextBox.Selection.Text = _blogEntry.Content;
                }
            }
        }
    }
}
