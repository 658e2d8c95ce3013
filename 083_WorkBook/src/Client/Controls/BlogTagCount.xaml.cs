/*
 * Loads tag counts for one blog parent through a domain invoke operation and binds the returned
 * string-to-int dictionary to a grid. The grid is hidden when the dictionary is empty, and clicks
 * on tag items are passed on to the host through TagItemClick.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.BusinessLogic.Blog;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.DataContracts; (namespace held by no part)

namespace WorkBook.Client.Controls
{
    public partial class BlogTagCount : BaseUserControlView
    {
        private BlogDomainContext domainContext = new BlogDomainContext();

        public delegate void TagItemClickEventHandler(object sender, MouseButtonEventArgs e);

        public BlogTagCount()
        {
            InitializeComponent();
        }

        public event TagItemClickEventHandler TagItemClick;

        public void GetBlogTagCount(Server.BusinessLogic.Blog.BlogParentType parentType, int parentId)
        {
            // Starts an invoke operation, not an entity load, with the given parent and a fixed 3;
            // every call adds a new completion handler.
            domainContext.GetBlogEntryTagCountByBlog(parentType, parentId,3).Completed += new EventHandler(GetBlogTagCountsQuery_Completed);
        }

        /// <summary>
        /// Empty, so counts appear only after GetBlogTagCount is called.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        private void GetBlogTagCountsQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The dictionary is bound directly, so each grid row is a KeyValuePair of tag text
                // and its count.
                Dictionary<string,int> _counts = (sender as System.ServiceModel.DomainServices.Client.InvokeOperation<Dictionary<string, int>>).Value;

                // A null result leaves the grid as it was; an empty dictionary collapses it.
                if (_counts != null)
                {
                    BlogTagCountGrid.ItemsSource = _counts;
                    if (_counts.Count == 0)
                    {
                        BlogTagCountGrid.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        BlogTagCountGrid.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        private void TagMenuItemStackPanel_Click(object sender, MouseButtonEventArgs e)
        {
            if (this.TagItemClick != null)
            {
                this.TagItemClick(sender, e);
            }
        }
    }
}
