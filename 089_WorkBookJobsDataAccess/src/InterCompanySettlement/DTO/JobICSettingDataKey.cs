namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>A job and vendor company pair; a record, so two keys with the same ids are equal.</summary>
public record JobICSettingDataKey(int JobId, int VendorCompanyId);
