using System;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of cost a costing code must allow (087's CostingCodeQuerier and CostingCodeCostEntryValidator, the
	/// personal-expense and time-entry services of 029). Tested as bit flags: Unknown and Client are refused, Vendor
	/// needs AllowVendorCost, Internal AllowPersonalExpense, Time AllowTimeEntry, MaterialEntry / MileageEntry their
	/// Allow columns. The tree gives no values: one bit a checked kind; the names callers use for the same kind
	/// (VendorCost and Purchase for vendor cost, PersonalExpense / ExpenseEntry / PersonalExpenseApproval for
	/// personal expense, TimeEntry / Action for time) share its bit; Manual and Required need a costing code but no
	/// kind; All is every checked kind.
	/// </summary>
	[Flags]
	public enum CostingCodeExpenseTypeAccess
	{
		Unknown = 1,
		Client = 2,
		Vendor = 4,
		Internal = 8,
		Time = 16,
		MaterialEntry = 32,
		MileageEntry = 64,
		Manual = 128,
		Required = 256,
		VendorCost = Vendor,
		Purchase = Vendor,
		PersonalExpense = Internal,
		ExpenseEntry = Internal,
		PersonalExpenseApproval = Internal,
		TimeEntry = Time,
		Action = Time,
		All = Vendor | Internal | Time | MaterialEntry | MileageEntry
	}
}
