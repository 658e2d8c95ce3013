namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a row was changed (the UpdateType of finance account dimensions and translations, enum ChangeLogType of the
	/// change log). The tree names Added and Updated and gives no values: Added 1, Updated 2.
	/// </summary>
	public enum ChangeLogType
	{
		Added = 1,
		Updated = 2
	}
}
