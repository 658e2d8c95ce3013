/*
 * Describes a purchase order title that is linked to a job. It carries the resource name, currency
 * ISO code, company initials, approval status, and cost in both company and record currency.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations
{
	public class CreditorInvoiceDetailJobRequisitionTitleVisualization
	{
		[Description("Record id.")]
		public int Id { get; set; }

		[Description("Record title.")]
		public string Title { get; set; }

		/// <summary>
		/// The type is written Job.Job because Job alone resolves to the imported Job namespace,
		/// not the class.
		/// </summary>
		[ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
		[Description("Associated job id.")]
		public int JobId { get; set; }

		/// <summary>
		/// Name reads column RessNavn, Initials reads CompInitial and Status reads ReqStat, so a
		/// query must return those column names.
		/// </summary>
		[Alias("RessNavn")]
		[Description("Associated resource name.")]
		public string Name { get; set; }

		[Description("Associated currency ISO code.")]
		public string IsoCode { get; set; }

		[Alias("CompInitial")]
		[Description("Associated company initials.")]
		public string Initials { get; set; }

		[Alias("ReqStat")]
		[Description("Approval status of the associated purchase order.")]
		public int Status { get; set; }

		[Description("The cost amount of the associated purchase order in company currency.")]
		public decimal Cost { get; set; }

		[Description("The cost amount of the associated purchase order in record currency.")]
		public decimal CostCurrency { get; set; }
	}
}
