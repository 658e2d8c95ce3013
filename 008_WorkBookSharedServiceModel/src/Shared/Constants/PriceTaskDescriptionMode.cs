namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Values of the P_TaskDescriptionEntered system variable (SystemVariableEnum.P_TaskDescriptionEntered, "sysvar 841"),
	/// which decides the text of a price quote line when a resource is put on it (074 JobPriceActivityService.4): left as the
	/// price quote template or the user wrote it, or the resource's name and initials put in or added. No file shows the
	/// stored numbers: own values, 0 (an unset variable) leaving the text alone.
	/// </summary>
	public enum PriceTaskDescriptionMode
	{
		AsPriceQuoteTemplate = 0,
		ManualEntry = 1,
		UseResourceRole = 2,
		UseJobTemplateAndResourceRole = 3,
		UseCopiedJobTaskAndResourceRole = 4
	}
}
