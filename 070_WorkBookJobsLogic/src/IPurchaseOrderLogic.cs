using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using ps = WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Jobs.Logic;

public interface IPurchaseOrderLogic
{
    Task<bool> GetPurchaseOrderCheckOverspendRequest(int purchaseOrderId);
    /// <summary>
    /// Returns nothing, so a failed check must be reported by some other means than a return value.
    /// </summary>
    Task ValidateDepartmentDimension(int companyId, int jobId, int purchaseOrderId);
    /// <summary>
    /// Takes the order back to a requisition: its approval round is set aside and the change is logged in the given language.
    /// </summary>
    Task RevertToRequisition(PurchaseOrder purchaseOrder, int lcid);
    /// <summary>
    /// Writes the purchase order through the data access layer as it stands (before a confirming status is stored).
    /// </summary>
    Task DaoUpdate(PurchaseOrder purchaseOrder);
}
