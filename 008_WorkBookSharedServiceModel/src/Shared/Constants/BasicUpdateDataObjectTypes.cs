namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Object types that the SetupBasicUpdate procedure removes and relinks (its o_objectTypeId parameter), as 031's
	/// SettingsDimentionService passes them cast to int. The tree shows no value, so the member has a value of its own.
	/// </summary>
	public enum BasicUpdateDataObjectTypes
	{
		QualityLevel = 1
	}
}
