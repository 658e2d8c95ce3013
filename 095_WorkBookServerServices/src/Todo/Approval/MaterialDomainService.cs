/*
 * Lets authenticated clients in the Employee role approve material expenses. A query lists the
 * items awaiting the current user, and two invoke operations approve or reject a batch of ids.
 * They do this by calling a stored procedure on the DataContext once per id, under
 * CurrentUser.UserID.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class MaterialDomainService : WorkBookDomainService<MaterialDataClassesDataContext>
    {
        #region Material

        public IQueryable<JobMatExpForApproval> GetMatExpForApproval(int userId)
        {
            return DataContext.GetJobMatExpForApproval(CurrentUser.UserID);
        }

        [Invoke]
        public int JobMatExpReject(List<int> jobMatExpIds, string rejectComment)
        {
            var errorId = 0;
            // Ids are processed in list order. At the first nonzero code the error is handed to
            // ThrowExceptionFromErrorID, and by then the earlier ids have already been sent. An
            // empty list returns 0 without calling the database.
            foreach (var jobMatExpId in jobMatExpIds)
            {
                errorId = DataContext.JobMatExpReject(CurrentUser.UserID, jobMatExpId, rejectComment);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }

            return errorId;
        }

        [Invoke]
        public int JobMatExpApprove(List<int> jobMatExpIds)
        {
            var errorId = 0;
            foreach (var jobMatExpId in jobMatExpIds)
            {
                errorId = DataContext.JobMatExpApprove(CurrentUser.UserID, jobMatExpId);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }

            return errorId;
        }

        #endregion

    }
}
