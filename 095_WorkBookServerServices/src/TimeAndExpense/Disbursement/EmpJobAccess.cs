using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	/// <summary>
	/// A job an employee may reach in a company, as the client's DisbursementDomainContext reads it (GetEmpJobAccess, for the
	/// job panel of the expense entry page; written from its proxy entity WorkBook.Server.Services.TimeAndExpense.Disbursement.EmpJobAccess).
	/// Filled from dbo.EmpJobAccess (TimeAndExpense.EmpJobAccess); one row a job, so the job id is the row's ID.
	/// </summary>
	public class EmpJobAccess
	{
		[Key]
		public int ID { get; set; }

		public int EmpId { get; set; }

		public int CompId { get; set; }

		public int JobID { get; set; }

		public string JobName { get; set; }

		public int CustId { get; set; }

		public string CustName { get; set; }

		public bool VouchRegAllowed { get; set; }
	}
}
