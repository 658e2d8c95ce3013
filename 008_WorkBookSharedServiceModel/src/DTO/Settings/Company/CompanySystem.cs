/*
 * Holds login screen settings, an image as raw bytes and two text lines, stored in SysComp and
 * accepted on its route by PUT or POST.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Route("/settings/company/systemsetting", Verbs = "PUT,POST")]
	[Alias("SysComp")]
	public class CompanySystem
	{
		[Alias("RecId")]
		public int Id { get; set; }

		public byte[] LoginImage { get; set; }

		public string LoginText { get; set; }

		public string LoginText2 { get; set; }
	}
}
