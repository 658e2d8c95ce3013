namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Enumerations grouped under one name, as the callers refer to them (Enumerations.ERole.ControlUser,
	/// Enumerations.enumHeader.IPMaterialType, ...). The members are the names the callers use; each has
	/// a value of its own; enumHeader holds header ids of the wbEnum enumeration table.
	/// </summary>
	public static class Enumerations
	{
		public enum EAccountType
		{
			DEBITOR = 1,
			VENDOR = 2
		}

		public enum ERole
		{
			ControlUser = 1
		}

		public enum PeriodType
		{
			Month = 1,
			Week = 2
		}

		// Enumerations.ResourceEnumerations.TypeEnum / .ResourceUserAccountTypeEnum, as 074's purchase order approver
		// service names them.
		public static class ResourceEnumerations
		{
			public enum ResourceUserAccountTypeEnum
			{
				ReadAccess = 1
			}

			public enum TypeEnum
			{
				Resource = 1
			}
		}

		public enum enumHeader
		{
			IPMaterialType = 9001,
			MatCalcMessageUpdateType = 9002
		}
	}
}
