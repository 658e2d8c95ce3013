/*
 * Loads the comments for one blog entry when the control loads and binds them to a grid. Each
 * comment's rich text box is filled from XAML or from plain text, depending on its content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Blog;
// using WorkBook.UI.Infrastructure.DataContracts; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Common.BusinessLogic; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.PresentationModel.Job; (namespace held by no part)
// using WorkBook.Client.Views.JobBoard; (namespace held by no part)
using WorkBook.Client.Views;
using System.Linq;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{
    public partial class Comment : UserControl
    {
        //list control for comments of selected blog entry
        private int currentBlogEntryId;

        /// <summary>
        /// Holds the comments loaded by this control; it is cleared before each load.
        /// </summary>
        private BlogDomainContext commentDomainService = new BlogDomainContext();

        public int CurrentBlogEntryId
        {
            get
            {
                return currentBlogEntryId;
            }
            set
            {
                currentBlogEntryId = value;
            }
        }

        public string BlogName
        { get; set; }


        public Comment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing first removes comments from an earlier entry, so they do not stay in the
        /// context.
        /// </summary>
        public void GetBlogEntryComment(int blogEntryId)
        {
            commentDomainService.Comments.Clear();
            commentDomainService.Load(commentDomainService.GetCommentsByBlogEntryIDQuery(blogEntryId)).Completed += new EventHandler(OnGetBlogEntryCommentsCompleted);
        }

        /// <summary>
        /// Uses CurrentBlogEntryId as it is when the control loads, so it must be set before then;
        /// otherwise id 0 is requested.
        /// </summary>
        private void OnCommentLoaded(object sender, RoutedEventArgs e)
        {
            GetBlogEntryComment(this.CurrentBlogEntryId);
        }

        private void OnGetBlogEntryCommentsCompleted(object sender, EventArgs e)
        {
            // On error the grid keeps its previous ItemsSource; unlike the entry preview, this
            // handler never hides the grid.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CommentGrid.ItemsSource = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.PresentationModel.Blog.Comment>).Entities;
            }
        }


        private void TextBody_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextBox _richTextBox = sender as RichTextBox;
            if (_richTextBox.DataContext is WorkBook.Server.PresentationModel.Blog.Comment)
            {
                WorkBook.Server.PresentationModel.Blog.Comment _comment = _richTextBox.DataContext as WorkBook.Server.PresentationModel.Blog.Comment;
                // Content with both "<Section" and "</Section>" is loaded as XAML. Other content
                // replaces the whole selection as plain text, so "Nice post" shows as a single
                // run.
                if (_comment.Content.Contains("<Section") && _comment.Content.Contains("</Section>"))
                {
                    _richTextBox.Xaml = _comment.Content;
                }
                else
                {
                    _richTextBox.SelectAll();
                    _richTextBox.Selection.Text = _comment.Content;
                }
            }
        }
    }
}
