namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	/// <summary>
	/// What an imported mail is filed under (MailImport.ArchivedReferenceType). Values from MailImport's own description of
	/// that member: "1 - Job, 2 - Resource, 3 - Pipeline, 4 - Financial partner, 5 - Task" (047 files tickets as tasks).
	/// </summary>
	public enum MailImportArchiveEnum
	{
		Job = 1,
		Ressource = 2,
		Pipeline = 3,
		FinancePartner = 4,
		Ticket = 5
	}
}
