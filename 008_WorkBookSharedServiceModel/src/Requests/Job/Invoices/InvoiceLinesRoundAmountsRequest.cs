using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	/// <summary>
	/// Only the request shape is defined here; the 1 to 1,000,000 range for RoundValue is
	/// documented but not enforced by this class.
	/// </summary>
	[Route("/invoice/{Id}/activities/roundprices", Verbs = "POST", Summary = "Round amounts on a invoice lines")]
	public class InvoiceLinesRoundAmountsRequest : IReturn<bool>
	{
		/// <summary>
		/// The id of the invoice to round line amounts on
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the invoice to round line amounts on")]
		public int Id { get; set; }
		/// <summary>
		/// The value to round with (1 - 1.000.000)
		/// </summary>
		[ApiMember(Name = "RoundValue", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The value to round with (1 - 1.000.000)")]
		public int RoundValue { get; set; }
		/// <summary>
		/// Count ExtraSales
		/// </summary>
		[ApiMember(Name = "ClearExtraSale", IsRequired = false,  DataType = "boolean", ParameterType = "Query", Description = "0) Count ExtraSale - 1) Dont count ExtraSale")]
		public bool? ClearExtraSale { get; set; }
		/// <summary>
		/// False) Round down - True) Round up
		/// </summary>
		[ApiMember(Name = "RoundUp", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "False) Round down - True) Round up")]
		public bool RoundUp { get; set; }
	}
}
