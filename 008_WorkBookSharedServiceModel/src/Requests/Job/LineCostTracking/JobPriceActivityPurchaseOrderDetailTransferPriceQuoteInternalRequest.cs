using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	/// <summary>
	/// In-process only and hidden. It moves line-level purchase order links from one set of price
	/// quote lines to another.
	/// </summary>
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class JobPriceActivityPurchaseOrderDetailTransferPriceQuoteInternalRequest : IReturnVoid
	{
		/// <summary>
		/// Key is the source price quote line ID and value is the target line ID. Because keys are
		/// unique, each source line maps to exactly one target.
		/// </summary>
		[ApiMember(Name = "LineIdDictionary", IsRequired = true, DataType = "Dictionary<int, int>", ParameterType = "query", Description = "Dictionary of the price quote lines to transfer line-level links for. The dictionary stores the source line ID as key and the target line ID as value.")]
		public Dictionary<int, int> LineIdDictionary { get; set; }
	}
}
