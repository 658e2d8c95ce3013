namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The value types of a setting or agent parameter (AgentParameter.DataType, cast from that int by 031's AgentService
	/// when it checks a new ParameterValue). The tree shows no ids, so each member has a value of its own.
	/// </summary>
	public enum WorkBookValueTypeEnum
	{
		Bool = 1,
		DateTime = 2,
		DateTimeNoOffset = 3,
		ComboValue = 4,
		MultiComboValue = 5
	}
}
