/*
 * Carries one invoice line's activity with its optional department and an external reference, for
 * a Sage 50 export. Id has no AutoIncrement, so it comes from the source rows, and a null
 * DepartmentId means the line has no department.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Sage50
{
	public class Sage50InvoiceLineActivityDepartmentExternalReferenceVisualization
	{
		[PrimaryKey]
		public int Id { get; set; }
		
		[ForeignKeyInformation(typeof(Invoice), "Id")]
		public int InvoiceId { get; set; }
		
		[ForeignKeyInformation(typeof(Activity), "Id")]
		public int ActivityId { get; set; }
		
		[ForeignKeyInformation(typeof(Department), "Id")]
		public int? DepartmentId { get; set; }
		public string DepartmentName { get; set; }

		public string ExternalReference { get; set; }
	}
}
