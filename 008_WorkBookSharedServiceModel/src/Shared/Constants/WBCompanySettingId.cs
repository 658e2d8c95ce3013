namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Company setting ids (CompanySettings.Id, column SettingID). The tree shows no id for the absence restriction
	/// setting, so one of its own.
	/// </summary>
	public enum WBCompanySettingId
	{
		AbsenceRestrictionsAllowed = 101
	}
}
