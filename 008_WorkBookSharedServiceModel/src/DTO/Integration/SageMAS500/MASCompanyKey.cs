/*
 * Ties a MAS instance, company and division, all given as text, to a local currency id.
 */
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
    public class MASCompanyKey
    {
		public string Instance { get; set; }
		public string Company { get; set; }
		public string Division { get; set; }
		
		public int CurrencyId { get; set; }
    }
}
