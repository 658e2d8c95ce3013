namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// System variables that services name by constant. SYSTEM_VARIABLE_RECOVER_PASSWORD_URI is the address the
	/// password-recovery mail links to, the one variable 061's CoreService lets a non-developer change; no file shows its
	/// number (SystemVariableEnum has no member for it): a value of its own, clear of the enum's members.
	/// </summary>
	public static class SystemVariableConstants
	{
		public const SystemVariableEnum SYSTEM_VARIABLE_RECOVER_PASSWORD_URI = (SystemVariableEnum)1799;
	}
}
