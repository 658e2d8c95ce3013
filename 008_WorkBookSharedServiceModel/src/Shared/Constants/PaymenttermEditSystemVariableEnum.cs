namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Who may edit an invoice's payment term (SystemVariableEnum.SvPaymenttermEditType). The invoice service's comments
	/// give 2 (system administrator), 3 (the person who creates the project analysis) and 4 (only senior admin);
	/// CanBeEditedByAllRoles is another level than those: own value.
	/// </summary>
	public enum PaymenttermEditSystemVariableEnum
	{
		CanBeEditedByProjectCreator = 3,
		CanBeEditedByAllRoles = 5
	}
}
