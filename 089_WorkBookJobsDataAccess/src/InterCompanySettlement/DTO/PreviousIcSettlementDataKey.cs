namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>A job and vendor company pair under which earlier settlements are looked up.</summary>
public record PreviousIcSettlementDataKey(int JobId, int VendorCompanyId);
