/*
 * Input for getting a job id from a requisition; company and user ids are non-nullable, while
 * vendor and requisition may be null.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlGetJobIdFromRequsitionDTO
{
    public int CompanyId { get; set; }
    public int UserId { get; set; }

    public int? VendorId { get; set; }
    public bool ActivityIdChanged { get; set; }
    public int? RequisitionId { get; set; }
}
