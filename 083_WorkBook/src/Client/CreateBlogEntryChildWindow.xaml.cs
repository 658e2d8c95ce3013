using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.Services.Blog;
using WorkBook.Client.Controls;
// using Infrastructure.Controls; (namespace held by no part)

namespace WorkBook.Client
{
    // the server entity, not the blog entry control of WorkBook.Client.Controls
    using BlogEntry = WorkBook.Server.PresentationModel.Blog.BlogEntry;

    public partial class CreateBlogEntryChildWindow : ChildWindow
    {
        /// <summary>
        /// This context is owned by the dialog; the insert and the follow-up load both go through
        /// it.
        /// </summary>
        private BlogDomainContext blogDomainContext = new BlogDomainContext();

        /// <summary>
        /// Placeholder replaced by inline image markup
        /// </summary>
        private const string RunTag = "<Run />";
        /// <summary>
        /// Error Message used in form validation
        /// </summary>
        private const string HeadlineMessage = "Please enter headline";
        private const string ContentMessage = "Please enter content";

        /// <summary>
        /// Passed to the constructor and copied onto the new entry at submit.
        /// </summary>
        private int parentId;
        private int parentType;
        private bool isFormValid;
        
        public CreateBlogEntryChildWindow(int parentID, int parentType)
        {
            InitializeComponent();
            this.parentId = parentID;
            this.parentType = parentType;
        }

        public int BlogEntryID { get; set; }

        /// <summary>
        /// Function for submit blog entries
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // FormValidation sets isFormValid, so it has to run before the check below.
            this.FormValidation();
            if (this.isFormValid == true)
            {
                var blogEntry = new BlogEntry();
                blogEntry.Headline = this.HeadlineTextBox.Text;
                if (this.ContentTextBox.InLineImageUrls.Count > 0)
                {
                    var xaml = this.ContentTextBox.rtb.Xaml;
                    // Each "<Run />" placeholder is replaced in order by the inline image markup
                    // at the same position in the list. The loop stops when either runs out, so 3
                    // placeholders with 2 URLs leaves the third placeholder in place.
                    for (int i = 0; xaml.IndexOf(RunTag) > -1 && ContentTextBox.InLineImageUrls.Count > i; i++)
                    {
                        // Searching from the start is enough because the placeholder just replaced
                        // is gone.
                        int startIndex = xaml.IndexOf(RunTag);
                        xaml = xaml.Remove(startIndex, RunTag.Length);
                        xaml = xaml.Insert(startIndex, ContentTextBox.InLineImageUrls.ElementAt(i));
                    }

                    // Written back to the editor so the Xaml read below includes the substituted
                    // image markup.
                    this.ContentTextBox.rtb.Xaml = xaml;
                }

                blogEntry.Content = this.ContentTextBox.rtb.Xaml;
                blogEntry.ParentID = this.parentId;
                // Casting an int to an enum is unchecked, so any parentType value passes through.
                blogEntry.ParentType = (Server.BusinessLogic.Blog.BlogParentType)this.parentType;

                try
                {
                    // The dialog is disabled while the submit runs. It is re-enabled only when
                    // SubmitChanges throws at once; otherwise it closes when the operation
                    // completes.
                    this.IsEnabled = false;

                    this.blogDomainContext.BlogEntries.Add(blogEntry);
                    this.blogDomainContext.SubmitChanges().Completed += new EventHandler(this.OnInsertBlogEntryCompleted);
                }
                catch (Exception ex)
                {
                    WorkBookMessageInputBox.Show(ex.Message, "WorkBook", WorkBook.Client.Controls.MessageBoxButtons.OK);
                    this.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Called when insert blog entry completed
        /// </summary>
        /// <param name="sender">Insert blog entry.</param>
        /// <param name="e">Arguments.</param>
        private void OnInsertBlogEntryCompleted(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The new ID is taken from a reload of the newest entries. The first entity
                // returned is treated as the entry just inserted.
                this.blogDomainContext.Load(this.blogDomainContext.GetNewestBlogEntriesQuery(3, false)).Completed += new EventHandler(this.GetNewestBlogEntryIDCompleted);
            }
            else
            {
                // A failed submit closes the dialog with a false result.
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Function for cancel blog entry submition
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Called when get new blog entry after insert completed
        /// </summary>
        /// <param name="sender">Get BlogEntry</param>
        /// <param name="e">Arguments.</param>
        private void GetNewestBlogEntryIDCompleted(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                BlogEntry blogEntry = (sender as LoadOperation<BlogEntry>).Entities.FirstOrDefault();
                if (blogEntry != null)
                {
                    this.BlogEntryID = blogEntry.BlogEntryID;
                }
            }

            // The insert itself succeeded, so the result is true even if this lookup failed or no
            // entity came back, and then BlogEntryID keeps its previous value.
            this.DialogResult = true;
        }

        /// <summary>
        /// Used for Form validation
        /// </summary>
        private void FormValidation()
        {
            // Reset to true on each run; Validate clears it by ref when a check fails.
            isFormValid = true;
            ValidationHelper.Validate(this.HeadlineTextBox, this.HeadlineTextBox.Text == string.Empty, HeadlineMessage,ref isFormValid);
            // Selecting all makes Selection.Text the whole plain text. Content with images but no
            // text counts as empty, and the text stays selected afterwards.
            this.ContentTextBox.rtb.SelectAll();
            ValidationHelper.Validate(this.ContentTextBox.rtb, this.ContentTextBox.rtb.Selection.Text == string.Empty, ContentMessage, ref isFormValid);
        }
    }
}
