/*
 * Shows one blog entry in a Silverlight user control, loading it by id through this control's
 * `blogDomainContext`, a RIA Services domain context, and letting the user add and delete tags,
 * subscribe or unsubscribe, and post comments. `OnLoadData` starts the entry query and the fetch
 * of the comment list in the child `BlogEntryComment` control. When the query completes, the entry
 * is kept in `currentBlogEntry`, becomes the layout's data context, and its content is rendered
 * into `TextBody`, with image marker runs swapped for pictures. Tag edits, the subscription flag
 * and new comments are all changes on entities tracked by the same context and are sent with
 * `SubmitChanges`, whose completion handlers refresh the UI. Clicks on tags, the new-entry link
 * and the blog subscribe links are only forwarded as events to whoever hosts the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.PresentationModel.Blog;
using System.Linq;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;


namespace WorkBook.Client.Controls
{
    public partial class BlogEntry : Infrastructure.View.BaseUserControlView
    {
        #region "DECLARE"

        /// <summary>
        /// The handler delegates share the mouse-button signature because the matching events pass
        /// on the original sender and `MouseButtonEventArgs` of the click unchanged.
        /// </summary>
        public delegate void TagClickHandler(object sender, MouseButtonEventArgs e);

        public delegate void NewEntryClickHandler(object sender, MouseButtonEventArgs e);

        public delegate void SubcribeBlogClickHandler(object sender, MouseButtonEventArgs e);

        public delegate void UnSubcribeBlogClickHandler(object sender, MouseButtonEventArgs e);

        /// <summary>
        /// Message handed to `ValidationHelper` when the comment box has no text apart from
        /// whitespace.
        /// </summary>
        private const string ContentMessage = "Please enter content";

        /// <summary>
        /// Stays null until `OnGetBlogEntryByIdCompeleted` finds the entry, so the tag and
        /// subscribe handlers check it before touching it.
        /// </summary>
        private WorkBook.Server.PresentationModel.Blog.BlogEntry currentBlogEntry;
        /// <summary>
        /// Id given to the constructor; used for the entry query, for the comment control and as
        /// `ParentID` of new comments, and a value of 0 blocks subscribe and unsubscribe.
        /// </summary>
        private int currentBlogEntryId;
        /// <summary>
        /// One context holds the loaded entry and any new comment, and each `SubmitChanges` call
        /// sends every pending change it tracks, not only the one the current handler made.
        /// </summary>
        private BlogDomainContext blogDomainContext = new BlogDomainContext();
        /// <summary>
        /// Host blog view: `BackToBlog_Click` removes this control from its `BlogEntryGrid`, and
        /// the entry's `ParentType` and `ParentID` are copied onto it after loading.
        /// </summary>
        private Blog parentBlog;
        /// <summary>
        /// Reset to true by `FormValidation` and passed by ref so `ValidationHelper` can turn it
        /// false.
        /// </summary>
        private bool isFormValid = false;
        /// <summary>
        /// Only set through `CurrentBlog`; `BlogName` reads through it, so `CurrentBlog` has to be
        /// set before `BlogName` is read.
        /// </summary>
        private WorkBook.Server.PresentationModel.Blog.Blog currentBlog;
        #endregion

        #region "props"
        public int CurrentBlogEntryID
        {
            set { currentBlogEntryId = value; }
            get { return currentBlogEntryId; }
        }
        public Server.PresentationModel.Blog.Blog CurrentBlog
        {
            get { return this.currentBlog; }
            set { this.currentBlog = value; }
        }
        public string BlogName { get { return currentBlog.BlogName; } }

        #endregion
        /// <summary>
        /// Only stores the host and the entry id and wires up handlers; the entry itself is fetched
        /// later by `OnLoadData`.
        /// </summary>
        public BlogEntry(Blog parent, int blogEntryID)
        {
            InitializeComponent();
            this.parentBlog = parent;
            this.currentBlogEntryId = blogEntryID;
            // Lets `IsBusy` follow the context's loading and submitting state.
            this.blogDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BlogDomainContext_PropertyChanged);

            this.Loaded += new RoutedEventHandler(OnBlogEntryLoaded);
        }

        /// <summary>
        /// Starts the entry query and the comment fetch side by side; the comment control is given
        /// the id before its own fetch.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            GetCurrentBlogEntry(CurrentBlogEntryID);
            BlogEntryComment.CurrentBlogEntryId = CurrentBlogEntryID;
            BlogEntryComment.GetBlogEntryComment(CurrentBlogEntryID);
        }


        private void BlogDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so `IsBusy` is true while either
            // a query or a submit is still running.
            IsBusy = blogDomainContext.IsLoading || blogDomainContext.IsSubmitting ;
        }

        #region "EVENTS"

        private void OnBlogEntryLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void WriteCommentLink_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Opening replaces whatever is selected in the comment box with nothing; after
            // `FormValidation` has selected all the text, that clears the previous comment.
            if (this.WriteCommentArea.Visibility == Visibility.Collapsed)
            {
                this.CommentInput.rtb.Selection.Text = string.Empty;
                this.WriteCommentArea.Visibility = Visibility.Visible;
                this.WriteCommentLink.Text = "Hide";
            }
            else
            {
                this.WriteCommentArea.Visibility = Visibility.Collapsed;
                this.WriteCommentLink.Text = "Write comment";
            }
        }

        #region "ADD BLOGENTRY"

        /// <summary>
        /// Clears the box on focus and restores opaque black, dropping the faded placeholder look;
        /// text typed earlier is cleared too.
        /// </summary>
        private void AddTag_GotFocus(object sender, RoutedEventArgs e)
        {
            this.AddTag.Text = string.Empty;
            this.AddTag.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
        }

        private void AddTag_LostFocus(object sender, RoutedEventArgs e)
        {
            // Empty or whitespace text brings back the placeholder at alpha 128 of 255, about half
            // opacity.
            if (AddTag.Text.Trim().Length == 0)
            {
                AddTag.Text = "<Add tag...>";
                this.AddTag.Foreground = new SolidColorBrush(Color.FromArgb(128, 0, 0, 0));
            }
            else
            {
                // The placeholder text is not a tag. Losing focus while the tag added by KeyUp is
                // still being submitted does not add it a second time.
                if (!AddTag.Text.Trim().Equals("<Add tag...>") && !this.blogDomainContext.IsSubmitting)
                {
                    AddBlogEntryTag(AddTag.Text.Trim());
                }
            }
        }

        private void AddTag_KeyUp(object sender, KeyEventArgs e)
        {
            // Tab or Enter commits the trimmed text, unless it is the placeholder or empty.
            if ((e.Key == System.Windows.Input.Key.Tab || e.Key == System.Windows.Input.Key.Enter))
            {
                if (!AddTag.Text.Trim().Equals("<Add tag...>") && AddTag.Text.Trim().Length != 0)
                {
                    AddBlogEntryTag(AddTag.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Does nothing until the entry is loaded. The tag list is copied, extended and assigned
        /// back as a whole, then submitted; no check is made for a tag with the same text.
        /// `OnInsertBlogEntryTagCompleted` resets the box and rebinds the list.
        /// </summary>
        private void AddBlogEntryTag(string tagText)
        {
            if (currentBlogEntry != null)
            {
                List<string> list = this.currentBlogEntry.Tags.ToList<string>();
                list.Add(tagText);
                this.currentBlogEntry.Tags = list;
                this.blogDomainContext.SubmitChanges().Completed += OnInsertBlogEntryTagCompleted;
            }
        }

        /// <summary>
        /// Removes this control from the host grid and reloads the host, only while that grid has
        /// children.
        /// </summary>
        private void BackToBlog_Click(object sender, MouseButtonEventArgs e)
        {
            if (parentBlog.BlogEntryGrid.Children.Count > 0)
            {
                parentBlog.BlogEntryGrid.Children.Remove(this);
                parentBlog.LoadData();
            }
        }

        private void SubscribeEntry_Click(object sender, MouseButtonEventArgs e)
        {
            // Needs a nonzero id and a loaded entry; the flag change is sent with `SubmitChanges`,
            // and the completion handler swaps the two buttons.
            if (this.CurrentBlogEntryID != 0 && this.currentBlogEntry != null)
            {
                currentBlogEntry.IsCurrentUserSubscribed = true;
                this.blogDomainContext.SubmitChanges().Completed += OnSusbcribeToBlogEntryCompleted;
            }
        }

        private void UnSubscribeEntry_Click(object sender, MouseButtonEventArgs e)
        {
            if (this.CurrentBlogEntryID != 0 && this.currentBlogEntry != null)
            {
                currentBlogEntry.IsCurrentUserSubscribed = false;
                this.blogDomainContext.SubmitChanges().Completed += OnUnSusbcribeToBlogEntryCompleted;
            }
        }

        /// <summary>
        /// Forwarded to the host through `SubcribeBlogClick`, if anyone listens.
        /// </summary>
        private void SubscribeBlog_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (SubcribeBlogClick != null)
                SubcribeBlogClick(sender, e);
        }

        private void UnSubscribeBlog_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (UnSubcribeBlogClick != null)
                UnSubcribeBlogClick(sender, e);
        }

        /// <summary>
        /// The button stays disabled until `OnInsertCommentCompleted` runs, so a second click
        /// cannot queue another insert. The comment is stored as the rich text box's Xaml and tied
        /// to this entry through `ParentID`.
        /// </summary>
        private void AddCommentButton_Click(object sender, RoutedEventArgs e)
        {
            this.FormValidation();
            if (isFormValid)
            {
                this.AddCommentButton.IsEnabled = false;
                WorkBook.Server.PresentationModel.Blog.Comment entity = new WorkBook.Server.PresentationModel.Blog.Comment();
                entity.Content = this.CommentInput.rtb.Xaml;
                entity.ParentID = this.CurrentBlogEntryID;
                this.blogDomainContext.Comments.Add(entity);
                this.blogDomainContext.SubmitChanges().Completed += OnInsertCommentCompleted;
            }

        }
        #endregion
        #endregion
        public event BlogEntry.TagClickHandler TagClick;
        public event BlogEntry.NewEntryClickHandler NewEntryClick;
        public event BlogEntry.SubcribeBlogClickHandler SubcribeBlogClick;
        public event BlogEntry.UnSubcribeBlogClickHandler UnSubcribeBlogClick;

        #region "Private Functions"

        /// <summary>
        /// Get Current blog entry
        /// </summary>
        private void GetCurrentBlogEntry(int currentBlogEntryId)
        {
            // Clearing first makes `FirstOrDefault` in the completion handler return the entry
            // from this query rather than one left from an earlier load.
            this.blogDomainContext.BlogEntries.Clear();
            this.blogDomainContext.Load(blogDomainContext.GetBlogEntryByIDQuery(currentBlogEntryId)).Completed += OnGetBlogEntryByIdCompeleted;
        }

        /// <summary>
        /// `SelectAll` makes `Selection.Text` the whole comment, so text of only whitespace counts
        /// as empty. The whole text is left selected afterwards.
        /// </summary>
        private void FormValidation()
        {
            this.isFormValid = true;
            //Check Content           
            this.CommentInput.rtb.SelectAll();
            ValidationHelper.Validate(this.CommentInput.rtb, (this.CommentInput.rtb.Selection.Text.Trim() == string.Empty), ContentMessage, ref isFormValid);
        }

        #endregion

        #region Oncopleted
        /// <summary>
        /// Serves both adding and deleting a tag. Only on success is the placeholder restored and
        /// the list rebound; on error the box keeps the typed text.
        /// </summary>
        private void OnInsertBlogEntryTagCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.AddTag.Text = "<Add tag...>";
                this.TagItemControl.ItemsSource = currentBlogEntry.Tags;
            }
        }

        private void OnGetBlogEntryByIdCompeleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBook.Server.PresentationModel.Blog.BlogEntry blogentry = this.blogDomainContext.BlogEntries.FirstOrDefault();
                if (blogentry != null)
                {
                    // Starts a separate subscription query for the entry's parent and the current
                    // employee.
                    this.blogDomainContext.IsSubscription(blogentry.ParentID, MainPage.Instance.CurrentEmployee.RessID)
                        .Completed += BlogEntry_Completed;
                    currentBlogEntry = blogentry;
                    // Gives the host view the entry's `ParentType` and `ParentID`, which it then
                    // holds when `BackToBlog_Click` reloads it.
                    this.parentBlog.ParentType = blogentry.ParentType;
                    this.parentBlog.ParentID = blogentry.ParentID;
                    this.LayoutRoot.DataContext = blogentry;
                    this.TagItemControl.ItemsSource = blogentry.Tags;
                    // Content holding both `<Section` and `</Section>` is loaded as rich text
                    // Xaml; anything else goes to the else branch as plain text.
                    if (blogentry.Content.Contains(@"<Section") && blogentry.Content.Contains(@"</Section>"))
                    {
                        this.TextBody.Xaml = blogentry.Content;
                        if (this.TextBody.Blocks.Count > 0)
                        {
                            foreach (Paragraph item in this.TextBody.Blocks)
                            {
                                if (item.Inlines.Count > 0)
                                {
                                    int index = 0;
                                    List<int> removeBLockIndex = new List<int>();
                                    List<InlineUIContainer> imgBLock = new List<InlineUIContainer>();
                                    foreach (Inline itemBlock in item.Inlines)
                                    {
                                        // A marker is a Run whose text holds both
                                        // "WorkBookBlogImage" and ';'; for a Run
                                        // "img/p.png;WorkBookBlogImage" the URI becomes
                                        // "img/p.png". Positions and pictures are collected in
                                        // matching order.
                                        if (itemBlock is Run && ((Run)itemBlock).Text.Contains("WorkBookBlogImage") && ((Run)itemBlock).Text.Contains(";"))
                                        {
                                            string uriString = ((Run)itemBlock).Text;
                                            // The text before the first ';' is taken as the
                                            // picture's URI. A marker Run with no ';' is left
                                            // as text.
                                            string uri = uriString.Substring(0, uriString.IndexOf(';'));
                                            InlineUIContainer imgInline = new InlineUIContainer();
                                            imgInline.Child = UIExtension.CreateImageFromUri(new Uri(uri, UriKind.RelativeOrAbsolute), 200, 150);
                                            imgBLock.Add(imgInline);
                                            removeBLockIndex.Add(index);
                                        }
                                        index += 1;
                                    }
                                    // Swapping happens after the scan because the collection is
                                    // being enumerated above. Each swap removes and inserts at the
                                    // same index, so the count stays the same and the stored
                                    // indexes stay valid: markers at 1 and 3 become the first and
                                    // second picture.
                                    if (removeBLockIndex.Count > 0)
                                    {
                                        int indexImage = 0;
                                        foreach (int itemIndex in removeBLockIndex)
                                        {
                                            item.Inlines.RemoveAt(itemIndex);
                                            item.Inlines.Insert(itemIndex, imgBLock.ElementAt<InlineUIContainer>(indexImage));
                                            indexImage += 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Selecting all and setting `Selection.Text` replaces the whole body with
                        // the content as unformatted text.
                        this.TextBody.SelectAll();
                        this.TextBody.Selection.Text = blogentry.Content;
                    }
                }
            }
        }

        private void BlogEntry_Completed(object sender, EventArgs e)
        {
            var result = sender as InvokeOperation<bool>;
        }

        private void OnGetTagsByBlogEntryCompleted(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// On success shows Unsubscribe in place of Subscribe and tells the user.
        /// </summary>
        private void OnSusbcribeToBlogEntryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.UnSubscribeEntry.Visibility = System.Windows.Visibility.Visible;
                this.SubscribeEntry.Visibility = System.Windows.Visibility.Collapsed;

                WorkBookMessageInputBox.Show("You have been subscribed from this blog entry. You will receive notifications", "WorkBook", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Mirror of the subscribe handler: shows Subscribe again and tells the user.
        /// </summary>
        private void OnUnSusbcribeToBlogEntryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.UnSubscribeEntry.Visibility = System.Windows.Visibility.Collapsed;
                this.SubscribeEntry.Visibility = System.Windows.Visibility.Visible;

                WorkBookMessageInputBox.Show("You have been unsubscribed from this blog entry. You will no longer receive notifications", "WorkBook", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region "COMMENT"
        /// <summary>
        /// The comment list is refetched only on success, but the button is re-enabled and the
        /// input area closed either way.
        /// </summary>
        private void OnInsertCommentCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.BlogEntryComment.GetBlogEntryComment(this.CurrentBlogEntryID);
            }
            this.AddCommentButton.IsEnabled = true;
            this.WriteCommentArea.Visibility = Visibility.Collapsed;
            this.WriteCommentLink.Text = "Write comment";
        } 
        #endregion

        #region "Images"

        /// <summary>
        /// The clicked image's `Tag` holds the tag text; copying it to the dialog's `Tag` lets the
        /// Closed handler know which tag to delete. The first dialog row is set to take the
        /// remaining height.
        /// </summary>
        private void DeleteTagImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var inputMessageBox = new WorkBookMessageInputBox("WorkBook", "Delete this tag?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            inputMessageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            inputMessageBox.Tag = (sender as Image).Tag;
            inputMessageBox.Closed += MsgBoxDeleteTextMessage_Closed;
            inputMessageBox.Show();
        }

        /// <summary>
        /// Acts only on OK. `List.Remove` drops the first matching occurrence; the change is
        /// submitted with the same completion handler as adding a tag.
        /// </summary>
        private void MsgBoxDeleteTextMessage_Closed(object sender, EventArgs e)
        {
            var box = sender as WorkBookMessageInputBox;
            if (box.MessageBoxResult == MessageBoxResult.OK)
            {
                var inputMessageBox = sender as WorkBookMessageInputBox;
                if (inputMessageBox != null)
                {
                    string itemToRemove = inputMessageBox.Tag.ToString();
                    if (this.currentBlogEntry.Tags.Count() > 0)
                    {
                        if (this.currentBlogEntry.Tags.Contains(itemToRemove))
                        {
                            List<string> list = this.currentBlogEntry.Tags.ToList<string>();
                            list.Remove(itemToRemove);
                            this.currentBlogEntry.Tags = list;
                            this.blogDomainContext.SubmitChanges().Completed += OnInsertBlogEntryTagCompleted;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Forwarded to the host through `TagClick`, if anyone listens.
        /// </summary>
        private void TagTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (TagClick != null)
            {
                TagClick(sender, e);
            }
        }

        /// <summary>
        /// Forwarded to the host through `NewEntryClick`, if anyone listens.
        /// </summary>
        private void NewEntry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (NewEntryClick != null)
            {
                NewEntryClick(sender, e);
            }
        }

        /// <summary>
        /// Keeps the comment control 10 pixels narrower than its grid, e.g. 610 gives 600.
        /// </summary>
        private void CommentGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            BlogEntryComment.Width = CommentGrid.ActualWidth - 10;
        }

    }
}
