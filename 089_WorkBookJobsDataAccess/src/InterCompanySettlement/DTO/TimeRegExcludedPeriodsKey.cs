namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>A job and vendor company pair of the time registered in excluded finance periods.</summary>
public record TimeRegExcludedPeriodsKey(int JobId, int VendorCompanyId);
