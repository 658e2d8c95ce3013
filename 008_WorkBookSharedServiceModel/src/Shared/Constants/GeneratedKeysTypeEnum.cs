namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Key types that the SetupBasicUpdate procedure relinks (its KeyType parameter), as 031's SettingsDimentionService
	/// passes them cast to int. The tree shows no value, so the member has a value of its own.
	/// </summary>
	public enum GeneratedKeysTypeEnum
	{
		RegionCustomer = 1
	}
}
