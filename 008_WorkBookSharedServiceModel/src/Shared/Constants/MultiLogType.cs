namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Log types (TableChangeLog.LogType) of the costing code change logs, as 031's CostingCodeService asks for them
	/// (CostingCodeChangeLogInternalRequest.LogType): changes of a code, and of its client / company access rows.
	/// No file shows the stored values: own values.
	/// </summary>
	public enum MultiLogType
	{
		CostingCodeChange = 101,
		CostingCodeAccessClientChange = 102,
		CostingCodeAccessCompanyChange = 103
	}
}
