/*
 * Pairs a company id, set through the constructor, with an optional storage provider id and two
 * archive path strings.
 */
namespace WorkBook.FinanceAdministration.BusinessModel;

public class CompanyVoucherFileArchive
{
	public CompanyVoucherFileArchive(int id)
	{
		Id = id;
	}

	public int Id { get; set; }
	public int? VoucherFileArchivePathStorageProviderId { get; set; }
	public string VoucherFileArchivePath { get; set; }
	public string VoucherFileArchiveUNC { get; set; }
}
