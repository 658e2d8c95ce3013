/*
 * Gives authenticated clients read-only queries over job folders, resource folders and file types.
 * Every method returns an IQueryable taken from the data context, so nothing is fetched until the
 * query is enumerated, and the method's own filter joins any operators the client adds in one
 * query. The methods share no state and need no call order.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Dispatch.Services.SuplyPlan; (namespace held by no part)
// using WorkBook.Server.Documents; (namespace held by no part)
// using WorkBook.Server.DomainService; (namespace held by no part)
// using WorkBook.Server.SharedServices.Verification; (namespace held by no part)
using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;



namespace WorkBook.Server.Services.Documents
{
    // Implements application logic using the DocumentsDataClassesDataContext context.
    [EnableClientAccess()]
    public class DocumentsDomainService : WorkBookDomainService<DocumentsDataClassesDataContext>
    {
        /// <summary>
        /// Both values are read from the membership provider's current user once, when the service
        /// instance is built.
        /// </summary>
        private int uid = SimpleMembershipProvider.GetCurrentUser().UserID;
        private int lcid = SimpleMembershipProvider.GetCurrentUser().InterfaceLCID;

        [RequiresAuthentication]
        public IQueryable<JobFolderList> GetJobFolderLists()
        {
            return this.DataContext.JobFolderLists;

        }

        [RequiresAuthentication]
        public IQueryable<ResourceFolderList> GetResourceFolderList()
        {
            return this.DataContext.ResourceFolderLists;

        }
        [RequiresAuthentication]
        public IQueryable<JobFolderList> GetJobFolderListByJobId(int? jobId)
        {
            // The filter stays part of the deferred query, so it runs in the database, not in
            // memory.
            return this.DataContext.JobFolderLists.Where(j => j.JobID == jobId).AsQueryable<JobFolderList>();
        }

        [RequiresAuthentication]
        public IQueryable<ResourceFolderList> GetResourceFolderListByResId(int? resourceId)
        {
            return this.DataContext.ResourceFolderLists.Where(r => r.RessID == resourceId).AsQueryable<ResourceFolderList>();
        }
        [RequiresAuthentication]
        public IQueryable<FileType> GetFileTypes()
        {

            return this.DataContext.FileTypes.AsQueryable<FileType>();


        }
    }
}
