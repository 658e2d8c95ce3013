using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Material
{
	/// <summary>
	/// The currency amounts of a company are shown in when a request names none: the company's own currency.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class CompanyDisplayCurrencyInternalRequest : IReturn<int>
	{
		public int CompanyId { get; set; }
	}
}
