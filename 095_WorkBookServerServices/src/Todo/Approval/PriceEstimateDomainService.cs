/*
 * Lists the job prices that wait for the current user's approval, and approves or rejects a batch
 * of them one price at a time. Both invoke methods loop over the given ids, call the data
 * context's procedure with CurrentUser.UserID for each, and pass failing codes to
 * ThrowExceptionFromErrorID. Calls for the earlier prices in a batch have already been made when a
 * later one fails.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The price estimates waiting for a resource's approval (the client's Todo PriceEstimateDomainContext, PriceEstimate
    /// view), and the approval or rejection of the selected ones, price by price as JobPriceListDomainService approves one.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class PriceEstimateDomainService : WorkBookDomainService<PriceEstimateDataClassesDataContext>
    {
        public IQueryable<JobPriceForApproval> GetJobPriceForApproval(int resourceId)
        {
            return DataContext.GetJobPriceForApproval(CurrentUser.UserID);
        }

        [Invoke]
        public int JobPriceApproveUserApproval(IEnumerable<int> priceIds, string newTitle)
        {
            var errorId = 0;
            foreach (var priceId in priceIds)
            {
                // A fresh null for each price, so a version the call writes back for one price is
                // never passed on to the next.
                int? version = null;
                errorId = DataContext.JobPriceApproveSet(CurrentUser.UserID, priceId, ref version, newTitle);
                // Only a positive code goes to ThrowExceptionFromErrorID. A negative code lets the
                // loop go on to the next price.
                if (errorId > 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }

            // The code of the last price handled, or 0 when priceIds is empty.
            return errorId;
        }

        [Invoke]
        public int JobPriceApproveUserReject(IEnumerable<int> priceIds, string rejectComment)
        {
            var errorId = 0;
            foreach (var priceId in priceIds)
            {
                // Here any nonzero code, negative ones included, goes to
                // ThrowExceptionFromErrorID, unlike the approval loop.
                errorId = DataContext.JobPriceApproveUserReject(CurrentUser.UserID, priceId, rejectComment);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }

            return errorId;
        }
    }
}
