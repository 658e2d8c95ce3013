namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Report ids (Rep.RepId) that the services name. Written from 045 ReportService (its invoice reports get the
	/// partial invoice vouchers attached); the tree shows no ids: values of their own.
	/// </summary>
	public enum ReportEnum
	{
		ProForma = 1001,
		Invoice = 1002,
		// The cheque layouts a creditor payment setup may use (087 CreditorService.10); no id in the tree: own values.
		ChequeOneBillp = 1003,
		Cheque_Fi = 1004,
		Cheque_Fi_AS = 1005
	}
}
