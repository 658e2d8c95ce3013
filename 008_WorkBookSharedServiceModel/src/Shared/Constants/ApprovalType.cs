namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval type ids (enum 677: ApprovalRole.ApprovalType / ApprovalTypeId, ApprovalSetupReAssignRequest.ApprovalTypeId,
	/// the approvalType of the stored procedure ApprovalSubstituteUpdate). Values the tree shows: time registration 1
	/// (023/087 ApprovalRole queries), task resource done 12, purchase order 14, debtor creation 15, sub-debtor creation 16,
	/// financial account creation 17, HMRC obligation 18, required resource field 19, creditor payment proposal 20 (031's
	/// approver update services). The other members have no value in the tree: own values from 101.
	/// </summary>
	public enum ApprovalType
	{
		TimeRegistration = 1,
		TaskResourceDone = 12,
		PurchaseOrder = 14,
		DebtorCreation = 15,
		SubDebtorCreation = 16,
		FinancialAccountCreation = 17,
		HMRCObligationApprovalWorkflow = 18,
		RequiredResourceField = 19,
		CreditorPaymentProposal = 20,
		CreditorApproval = 101,
		CreditorCreation = 102,
		CustomerCreation = 103,
		CustomerSupplierActivation = 104,
		DebtorApproval = 105,
		DebtorCreationApprover = 106,
		EmployeeMandatoryField = 107,
		ExpenseItemAbsenceRegistry = 108,
		ExpenseItemMaterial = 109,
		ExpenseItemMileage = 110,
		ExpenseItemPersonalCost = 111,
		FinParCustomer = 112,
		FinParSupplier = 113,
		FinanceAccount = 114,
		FinanceAccountCreation = 115,
		FinancialPartner = 116,
		SalaryAdvance = 117,
		SupplierCreation = 118,
		TimeRegistrtionAdmin = 119,
		Voucher = 120,
	}
}
