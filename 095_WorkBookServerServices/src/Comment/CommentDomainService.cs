/*
 * Serves comments to authenticated users in the Employee role. Queries filter comments by parent
 * id and type or by id, and eagerly load each comment's Ress row through the data context's load
 * options. Inserting a comment saves it first to get its generated id, then scans the text for
 * @initials, queues a mention row for each matching Ress and notifies that user's session. The
 * current user's mentions are read back with their comment and its Ress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Server.Services.SessionNotification;
using System.ServiceModel.Web;
using System.Security.Principal;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;

namespace WorkBook.Server.Services.Comment
{
    [EnableClientAccess()]
    [RequiresRoleAttribute("Employee")]
    [RequiresAuthenticationAttribute()]
    public class CommentDomainService : WorkBookDomainService<CommentDataClassesDataContext>
    {
        public IQueryable<Comment> GetComment(int parentId, int typeId)
        {
            // Fresh load options are assigned on each call; LINQ to SQL rejects changing them once
            // the context has run a query, so this must come before the query.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Comment>(x => x.Ress); //loading up ress table incase of reader.
            this.DataContext.LoadOptions = loadOptions;

            return DataContext.Comments.Where(x => x.ParentID == parentId && x.ParentType == typeId);
        }

        public Comment GetSingleComment(int commentId)
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Comment>(x => x.Ress); //loading up ress table incase of reader.
            this.DataContext.LoadOptions = loadOptions;

            return DataContext.Comments.Where(x => x.CommentID == commentId).SingleOrDefault();
        }

        public void InsertComment(Comment comment)
        {
            //Insert comment before mentions check - need comment id
            comment.CreatorResourceID = (int)CurrentUser.UserID;
            DataContext.Comments.InsertOnSubmit(comment);
            // Submitting here fills the identity CommentID that the mention rows need.
            DataContext.SubmitChanges();

            List<string> mentions = new List<string>();
            string[] contentSplit = comment.Content.Split(' ');

            // Example: "hi @ABC x@y" keeps "@ABC" and "x@y"; only "@ABC" passes the StartsWith
            // test and looks up ResInitials "ABC". A mention repeated in the text yields a row and
            // a notification for each copy.
            contentSplit.Where(x => x.Contains('@')).ToList().ForEach(mentions.Add);
            foreach (string item in mentions)
            {
                var tempMention = item.Trim();
                if (tempMention.StartsWith("@"))
                {
                    var resource = DataContext.Resses.Where(x => x.ResInitials == tempMention.Remove(0, 1)).FirstOrDefault();
                    if (resource != null)
                    {
                        CommentMention mention = new CommentMention();
                        mention.ResourceId = (int)resource.RessID;
                        mention.CommentId = comment.CommentID;

                        DataContext.CommentMentions.InsertOnSubmit(mention);
                        //Force immediate notification to be sendt

                        SessionNotificationManager.SendToUser(mention.ResourceId, "CommentMention", mention.CommentId.ToString());
                    }
                }
            }
        }

        public IQueryable<CommentMention> GetCommentMentions()
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<CommentMention>(x => x.Comment);
            loadOptions.LoadWith<Comment>(x => x.Ress); //loading up ress table incase of reader.
            this.DataContext.LoadOptions = loadOptions;
            // Filters on the caller's user id, so users see only mentions of themselves.
            return DataContext.CommentMentions.Where(x => x.ResourceId == CurrentUser.UserID);
        }
    }
}
