using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// The tags of an object (the client's TagDomainContext): the names of the tags set on a reference (refType, refId),
    /// and setting or removing one by name, on the tag tables of the conversation context (dbo.Tag, dbo.TagRef). A tag
    /// name that no tag has yet becomes a new active tag.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    public class TagDomainService : WorkBookDomainService<ConversationCenterDataClassesDataContext>
    {
        [Invoke]
        public string[] GetTags(int refType, int refId)
        {
            return (from r in DataContext.TagRefs
                    join t in DataContext.Tags on r.TagId equals t.TagId
                    where r.RefType == refType && r.RefId == refId
                    orderby t.TagName
                    select t.TagName).ToArray();
        }

        public void AddTag(string tag, int refType, int refId)
        {
            var existing = DataContext.Tags.FirstOrDefault(t => t.TagName == tag);
            if (existing == null)
            {
                existing = new Tag { TagName = tag, IsActive = true };
                DataContext.Tags.InsertOnSubmit(existing);
                DataContext.SubmitChanges();
            }
            if (!DataContext.TagRefs.Any(r => r.RefType == refType && r.RefId == refId && r.TagId == existing.TagId))
            {
                DataContext.TagRefs.InsertOnSubmit(new TagRef { RefType = refType, RefId = refId, TagId = existing.TagId, UpdateResourceId = CurrentUser.UserID, UpdateDate = DateTime.Now });
                DataContext.SubmitChanges();
            }
        }

        public void RemoveTag(string tag, int refType, int refId)
        {
            var tagRefs = from r in DataContext.TagRefs
                          join t in DataContext.Tags on r.TagId equals t.TagId
                          where r.RefType == refType && r.RefId == refId && t.TagName == tag
                          select r;
            DataContext.TagRefs.DeleteAllOnSubmit(tagRefs.ToList());
            DataContext.SubmitChanges();
        }
    }
}
