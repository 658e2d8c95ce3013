namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	/// <summary>
	/// The state an imported mail is in (MailImport.Archived, an int: "values other than 0 and 1 can occur"). Archived is
	/// 1; Deleted is 4, the value the other version of the mail import service (080) writes for the same soft delete.
	/// </summary>
	public enum MailImportGroupEnum
	{
		Archived = 1,
		Deleted = 4
	}
}
