namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a material entry (MaterialExpenseDTO.ApprovalStatus) as 062's follow-up service counts the
	/// entries still waiting; no file shows the id: a value of its own.
	/// </summary>
	public enum ApproveStatusEnum
	{
		UnderApproval = 1
	}
}
