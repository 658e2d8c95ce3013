namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Where a voucher's debtor comes from (SystemVariableEnum.SvDeptorType). With UseGlobalFromVoucher the invoice's
	/// debtor fields are not editable; with UseDebtorFromVoucherWithUserAccessCheck only for users with debtor access to the
	/// job. No file shows the ids: own values.
	/// </summary>
	public enum DeptorTypeSystemVariableEnum
	{
		UseGlobalFromVoucher = 1,
		UseDebtorFromVoucherWithUserAccessCheck = 2
	}
}
