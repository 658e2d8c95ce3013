namespace WorkBook.Shared.ServiceModel.DTO.CostCode
{
	/// <summary>
	/// A dimension row of a cost code (087's chart of accounts joins it to JobCC on the cost code). Written from that
	/// query: the table is named after the class.
	/// </summary>
	public class JobCCDimension
	{
		public int CostCodeId { get; set; }
	}
}
