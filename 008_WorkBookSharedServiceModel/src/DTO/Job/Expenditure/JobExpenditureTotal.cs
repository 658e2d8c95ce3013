using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
	/// <summary>
	/// Value object to hold invoice and vendor total values
	/// </summary>
	[Alias("JobExpTotalSum")]
	public class JobExpenditureTotal
	{
		/// <summary>
		/// The job id doubles as the primary key, so this type holds one total row per job.
		/// </summary>
		[Alias("JobID")]
		[PrimaryKey]
		public int Id { get; set; }

		[Alias("InvTotal")]
		public decimal? InvoiceTotal { get; set; }

		[Alias("VendCost")]
		public decimal? VendorCost { get; set; }
	}
}
