/*
 * The two login texts of CompanySystem without the image, for display.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	public class CompanySystemVisualization
	{
		public string LoginText { get; set; }

		public string LoginText2 { get; set; }
	}
}
