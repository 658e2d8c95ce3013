namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Keys of a patch dictionary of <see cref="ExpenseEntry"/> (the property names, as the patcher reads them).
	/// </summary>
	public static class PATCH_Field_ExpenseEntry
	{
		public const string Id = nameof(ExpenseEntry.Id);
		public const string ReceiptFile = nameof(ExpenseEntry.ReceiptFile);
	}
}
