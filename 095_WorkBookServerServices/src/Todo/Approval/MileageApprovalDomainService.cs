/*
 * Gives signed-in clients in the Employee role a query of job mileage awaiting approval, plus two
 * invoked operations that approve or reject a batch of mileage entries. Each operation calls a
 * data-context routine once per entry ID with the current user's ID and checks the integer code it
 * returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Todo.Approval
{
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class MileageApprovalDomainService : WorkBookDomainService<MileageApprovalDataClassesDataContext>
    {
        public IQueryable<JobMileageForApproval> GetJobMileageForApproval(int userid)
        {
            return DataContext.GetJobMileageForApproval(CurrentUser.UserID);
        }

        public void UpdateJobMileageForApproval(JobMileageForApproval entity)
        {
         
        }

        [Invoke]
        public int JobMileageApprove(List<int> jobMileageIds)
        {
            int result = 0;
            // IDs are handled one at a time in list order. A nonzero code goes to
            // ThrowExceptionFromErrorID, and calls already made for earlier IDs are not undone
            // here.
            foreach (int jobMileageID in jobMileageIds)
            {
                result = DataContext.JobMileageApprove(CurrentUser.UserID, jobMileageID);

                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
          
            // Returns the code from the last ID processed. An empty list returns 0.
            return result;
        }

        [Invoke]
        public int JobMileageReject(List<int> jobMileageIds, string rejectComment)
        {
            int result = 0;
            // Uses the same per-ID loop as approval and sends the single rejectComment with every
            // ID.
            foreach (int jobMileageID in jobMileageIds)
            {
                result = DataContext.JobMileageReject(CurrentUser.UserID, jobMileageID, rejectComment);

                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
            
            return result;
        }

    }

}
