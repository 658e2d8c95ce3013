/*
 * Declares an asynchronous contract: one boolean decision from four integer statuses and one
 * result-less check over three ids.
 */
using System.Threading.Tasks;

namespace WorkBook.Follow_Up.Module.Logic
{
    public interface IFollowUpLogic
    {
        Task<bool> ShowConfirmMessageForPQStatusWithSysVar1058(int lockPriceQuoteStatus, int priceQuoteApprovalStatus, int newStatusId, int cv76);
        Task ValidateDepartmentDimension(int companyId, int jobId, int purchaseOrderId);
    }
}
