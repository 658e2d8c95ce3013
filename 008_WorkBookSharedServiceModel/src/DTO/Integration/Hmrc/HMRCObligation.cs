using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc
{
	/// <summary>
	/// A VAT obligation period fetched from HMRC, which goes through the HMRC obligation approval workflow. Written from
	/// its callers in 031's approver update services, which select and update it by Id and ApprovalStatus (an int
	/// column, ApprovalStatus constants).
	/// </summary>
	public class HMRCObligation
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public int ApprovalStatus { get; set; }

		// The company the obligation is filed for (057's HmrcService reads it; 031's approver update finds the company's
		// approval roles by it).
		public int CompanyId { get; set; }
	}
}
