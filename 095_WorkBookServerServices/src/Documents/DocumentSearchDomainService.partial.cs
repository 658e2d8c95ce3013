/*
 * Exposes document search to authenticated callers in the Employee role. It forwards their filters
 * to the search functions along with the signed-in user's ID, and always turns full-text matching
 * off.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.Documents
{
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class DocumentSearchDomainService : WorkBookDomainService<DocumentSearchDataClassesDataContext>
    {
        public IQueryable<GetDocSearchListResult> GetDocSearchList(Int32 area, string resource, string job, string pipeline, string filename, string filetype, DateTime? datefrom, DateTime? dateto, Int32 index)
        {
            // Pages in blocks of 1000 rows: index 0 returns rows 0 to 999, and index 2 skips 2000
            // and returns rows 2000 to 2999. Because the function is composable, Skip and Take run
            // in the database.
            return DataContext.GetDocSearchList(CurrentUser.UserID, area, resource, job, pipeline, filename, filetype, datefrom, dateto, false).Skip(1000 * index).Take(1000);
        }

        public IQueryable<FileType> GetFileTypes()
        {
            return (from p in DataContext.FileTypes
                    where p.Extension != null
                    orderby p.Description
                    select p);
        }

        public long? GetDocSearchListCount(Int32 area, string resource, string job, string pipeline, string filename, string filetype, DateTime? datefrom, DateTime? dateto)
        {
            // Uses the same filters without paging; for example, a count of 2500 means indexes 0
            // to 2, and the last page holds 500 rows.
            return DataContext.GetDocSearchListCount(CurrentUser.UserID, area, resource, job, pipeline, filename, filetype, datefrom, dateto, false);
        }
    }
}
