// The blogs (095's BlogDomainService) as the RIA server stand-in describes them to the
// client's BlogDomainContext: the entry, blog and comment queries, the inserts of entries and comments, the blog's
// update (subscribing) and the tag counts are its operations, on the presentation model's entities.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.Services.Blog;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class BlogOperationsTests
    {
        [Fact]
        public void The_blog_service_offers_the_operations_the_client_calls()
        {
            var blogs = DomainServiceDescription.GetDescription(typeof(BlogDomainService));

            Assert.Equal(typeof(BlogEntry), blogs.GetQueryMethod("GetBlogEntriesBySearchCriteria").AssociatedType);
            Assert.Equal(typeof(Blog), blogs.GetQueryMethod("GetBlogByParentInfo").AssociatedType);
            Assert.Equal(typeof(Comment), blogs.GetQueryMethod("GetCommentsByBlogEntryID").AssociatedType);
            Assert.Equal("InsertBlogEntry", blogs.GetSubmitMethod(typeof(BlogEntry), DomainOperation.Insert).Name);
            Assert.Equal("InsertComment", blogs.GetSubmitMethod(typeof(Comment), DomainOperation.Insert).Name);
            Assert.Equal("UpdateBlog", blogs.GetSubmitMethod(typeof(Blog), DomainOperation.Update).Name);
            Assert.NotNull(blogs.GetInvokeOperation("GetBlogEntryTagCountByBlog"));
        }
    }
}
