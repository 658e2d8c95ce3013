namespace WorkBook.Shared.ServiceModel.DTO.CostCode
{
	/// <summary>
	/// A cost code of a job with the dimension it fills (087's chart of accounts joins a finance account's cost-code
	/// dimensions to the jobs' cost codes through it). Written from that query: the table is named after the class.
	/// </summary>
	public class JobCC
	{
		public int JobId { get; set; }

		public int CostCodeId { get; set; }

		public int DimensionNumber { get; set; }
	}
}
