namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The LDAP option of the system (system variable LDAPOption, read as int by 020's EmployeeDefaultSettingsLogic).
	/// Mandatory is 1 as that logic's comment says; No is 0 (off) and External a value of its own.
	/// </summary>
	public enum LDAPOptionsEnum
	{
		No = 0,
		Mandatory = 1,
		External = 2
	}
}
