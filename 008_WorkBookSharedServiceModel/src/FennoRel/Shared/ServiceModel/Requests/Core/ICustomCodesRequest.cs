/*
 * Custom code lookup by optional reference type, reference id and code id.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Core
{
	public interface ICustomCodesRequest
	{
		int? ReferenceType { get; set; }
		int? ReferenceId { get; set; }
		int? CodeId { get; set; }
	}
}
