using System.Threading.Tasks;
using ps = WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Jobs.Logic;

public interface IPurchaseOrderLogic
{
    Task<bool> GetPurchaseOrderCheckOverspendRequest(int purchaseOrderId);
    /// <summary>
    /// Returns nothing, so a failed check must be reported by some other means than a return value.
    /// </summary>
    Task ValidateDepartmentDimension(int companyId, int jobId, int purchaseOrderId);
}
