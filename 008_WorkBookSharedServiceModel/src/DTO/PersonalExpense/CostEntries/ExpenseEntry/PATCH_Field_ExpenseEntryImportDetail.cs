namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Keys of a patch dictionary of <see cref="ExpenseEntryImportDetail"/> (the property names, as the patcher reads them).
	/// </summary>
	public static class PATCH_Field_ExpenseEntryImportDetail
	{
		public const string Id = nameof(ExpenseEntryImportDetail.Id);
		public const string ReceiptFile = nameof(ExpenseEntryImportDetail.ReceiptFile);
	}
}
