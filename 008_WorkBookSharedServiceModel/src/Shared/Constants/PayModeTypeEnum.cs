namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Payment mode type ids (PaymentModeCreditorCompany.PaymentModeTypeId) that 087's creditor payment setup names. The tree
	/// shows no id of the cheque type: own value.
	/// </summary>
	public enum PayModeTypeEnum
	{
		Cheque = 1
	}
}
