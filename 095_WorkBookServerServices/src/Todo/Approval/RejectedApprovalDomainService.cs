using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The rejected approvals (the client's RejectedApprovalDomainContext, RejectedApprovalsSummary view): the rejections
    /// of a resource's entries or of a company's, and the acceptance of the selected ones.
    /// </summary>
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class RejectedApprovalDomainService : WorkBookDomainService<RejectedApprovalDataClassesDataContext>
    {
        public IQueryable<RejectionSummary> GetRejectionSummary(int userId)
        {
            return DataContext.RejectionSummaries.Where(r => r.RejectResourceId == CurrentUser.UserID);
        }

        public IQueryable<RejectionSummary> GetRejectionSummaryCompany(int compId)
        {
            return DataContext.RejectionSummaries.Where(r => r.CompId == compId);
        }

        /// <summary>Accepts the rejection of each entry: itemTypes[i] is the entry type of the entry itemRecIds[i].</summary>
        public int RejectAccept(int[] itemTypes, int[] itemRecIds)
        {
            var errorId = 0;
            for (int i = 0; i < itemRecIds.Length; i++)
            {
                errorId = DataContext.RejectAccept(CurrentUser.UserID, itemTypes[i], itemRecIds[i]);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }

            return errorId;
        }
    }
}
