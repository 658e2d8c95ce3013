namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Values of the wbEnum header ProcessLogEntityType (WBEnumsEnum.ProcessLogEntityType) that 087 reads by name: Voucher,
	/// whose text names vouchers in the voucher access message. No file shows the value: one of its own.
	/// </summary>
	public enum WbEnumProcessLogEntityType
	{
		Voucher = 1
	}
}
