/*
 * Serves authenticated read and write endpoints for inter-company settings. One record type links
 * an owner company to a vendor company and holds finance accounts, holding accounts and expense
 * methods. The other links a customer resource, an owner company and a vendor company, and holds
 * cost and settlement flags. Post handlers turn the whole object into a patch dictionary and pass
 * it to the matching Patch handler, so both create and update go through the same field whitelist,
 * access checks and reference validation before the patch is executed. Put creates any missing
 * customer rows for every company other than the owner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.InterCompany;
using AccountTypeEnum = WorkBook.Shared.Constants.FinanceAccountType;
using ResourceTypesEnum = WorkBook.Shared.Constants.ResourceType;
using SalesTaxMethodEnum = WorkBook.Shared.Constants.SalesTaxMethod;

namespace WorkBook.Settings.Module.Services.InterCompany
{
	/// <summary>
	/// The authentication and role attributes here apply to every handler in the class; write
	/// handlers repeat the same role.
	/// </summary>
	[Authenticate]
	[RequiredRole("2")]
	public class InterCompanyService : WorkBookService
	{
		/// <summary>
		/// Finance access for request.CompanyId is checked before querying. The inner join to
		/// Company on the vendor id drops rows whose vendor company has the supplier type, and also
		/// drops rows whose vendor company row does not exist.
		/// </summary>
		public async Task<List<InterCompanyMain>> Get(InterCompanyMainRequest request)
		{
			await CheckAccessToFinance(request.CompanyId, true);

			var query = Db.From<InterCompanyMain>();

			query.Join<Company>((ic,c) => (ic.VendorCompanyId == c.Id));

			query.Where<Company>((x) => x.CompanyType != (int)CompanyTypeEnum.Supplier);

			query.Where(x => x.OwnerCompanyId == request.CompanyId);

			return await Db.SelectAsync(query);
		}

		/// <summary>
		/// When no row matches the id, null is returned and no access check runs; otherwise finance
		/// access to the stored owner company must pass before the item is returned.
		/// </summary>
		public async Task<InterCompanyMain> Get(InterCompanyMainSingleRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			var item = await Db.SingleByIdAsync<InterCompanyMain>(request.Id);

			if (item != null)
			{
				await CheckAccessToFinance((int?)item.OwnerCompanyId, true);
			}

			return item;
		}
		/// <summary>
		/// The second argument to CreatePatchDictionary is false here, as it is in the customer
		/// Post, and the result is validated and saved by Patch.
		/// </summary>
		[RequiredRole("2")]
		public async Task<InterCompanyMain> Post(InterCompanyMain request)
		{
			return await Patch(new InterCompanyMainPatchRequest() { Patch = CreatePatchDictionary(request, false) });
		}

		[RequiredRole("2")]
		public async Task<InterCompanyMain> Patch(InterCompanyMainPatchRequest request)
		{
			// po carries the stored record as Original and the patched values as Current, and
			// Changed reports which fields the patch touched.
			var po = await this.PatchObject<InterCompanyMain>(_userSessionProvider, request.Patch);

			// Owner and vendor company ids are not in this list, so the company ids that the
			// reference checks below compare against are not among the allowed changes.
			po.CheckForAllowedChanges(x => new
			{
				x.CreditorInvoicesOwnerOffsetAccountId,
				x.CreditorInvoicesVendorBankId,
				x.ExpenseEntryVendorBankId,
				x.ExpenseEntryOwnerOffsetAccountId,
				x.ExternalExpenseMethod,
				x.MaterialExpenseMethod,
				x.MaterialSettle,
				x.OwnerBalanceAccountId,
				x.OwnerOperatingAccountId,
				x.ProfitShare,
				x.ProfitShareMethod,
				x.ProfitSharePrinciple,
				x.VendorBalanceAccountId,
				x.VendorOperatingAccountId,
				x.VoucherMoveOwnerBankId,
				x.VoucherMoveVendorBankId,
				x.UseIcCostRateOnTimeEntry,
				x.ChargeCostInExcessOfMaxCap,
				x.ChargeCostOwnerAccId,
				x.ChargeCostVendorOffsetAccId
			});

			// Both settings and finance access are required for both companies of the stored
			// record, so rights in only one of the two linked companies are not enough.
			await this.CheckAccessToSettings([po.Original.OwnerCompanyId, po.Original.VendorCompanyId], true);
			await this.CheckAccessToFinance([po.Original.OwnerCompanyId, po.Original.VendorCompanyId], true);

			// Check the accounts before allowing them to be set to a new value
			if (po.Changed(x => x.CreditorInvoicesOwnerOffsetAccountId) && po.Current.CreditorInvoicesOwnerOffsetAccountId != null)
			{
				// Each reference is validated only when the patch changed it and the new value is
				// not null, so clearing a field to null skips validation. Owner-side fields are
				// checked against OwnerCompanyId and vendor-side fields against VendorCompanyId.
				await checkFinanceAccount(
					(int)po.Current.CreditorInvoicesOwnerOffsetAccountId,
					(int)po.Current.OwnerCompanyId,
					AccountType.OperatingOrBalance,
					nameof(po.Current.CreditorInvoicesOwnerOffsetAccountId));
			}

			// Holding-account fields are only checked for existence and ownership; checkBank does
			// no type check.
			if (po.Changed(x => x.ExpenseEntryVendorBankId) && po.Current.ExpenseEntryVendorBankId != null)
			{
				await checkBank(
					(int)po.Current.ExpenseEntryVendorBankId,
					(int)po.Current.VendorCompanyId);
			}

			// Balance fields must point to balance accounts, operating fields to operating
			// accounts, and offset or charge-cost fields to either kind.
			if (po.Changed(x => x.OwnerBalanceAccountId) && po.Current.OwnerBalanceAccountId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.OwnerBalanceAccountId,
					(int)po.Current.OwnerCompanyId,
					AccountType.Balance,
					nameof(po.Current.OwnerBalanceAccountId));
			}

			if (po.Changed(x => x.OwnerOperatingAccountId) && po.Current.OwnerOperatingAccountId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.OwnerOperatingAccountId,
					(int)po.Current.OwnerCompanyId,
					AccountType.Operating,
					nameof(po.Current.OwnerOperatingAccountId));
			}

			if (po.Changed(x => x.VoucherMoveOwnerBankId) && po.Current.VoucherMoveOwnerBankId != null)
			{
				await checkBank(
					(int)po.Current.VoucherMoveOwnerBankId,
					(int)po.Current.OwnerCompanyId);
			}

			if (po.Changed(x => x.ChargeCostOwnerAccId) && po.Current.ChargeCostOwnerAccId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.ChargeCostOwnerAccId,
					(int)po.Current.OwnerCompanyId,
					AccountType.OperatingOrBalance,
					nameof(po.Current.ChargeCostOwnerAccId));
			}


			if (po.Changed(x => x.CreditorInvoicesVendorBankId) && po.Current.CreditorInvoicesVendorBankId != null)
			{
				await checkBank(
					(int)po.Current.CreditorInvoicesVendorBankId,
					(int)po.Current.VendorCompanyId);
			}

			if (po.Changed(x => x.ExpenseEntryOwnerOffsetAccountId) && po.Current.ExpenseEntryOwnerOffsetAccountId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.ExpenseEntryOwnerOffsetAccountId,
					(int)po.Current.OwnerCompanyId,
					AccountType.OperatingOrBalance,
					nameof(po.Current.ExpenseEntryOwnerOffsetAccountId));
			}

			if (po.Changed(x => x.VendorBalanceAccountId) && po.Current.VendorBalanceAccountId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.VendorBalanceAccountId,
					(int)po.Current.VendorCompanyId,
					AccountType.Balance,
					nameof(po.Current.VendorBalanceAccountId));
			}

			if (po.Changed(x => x.VendorOperatingAccountId) && po.Current.VendorOperatingAccountId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.VendorOperatingAccountId,
					(int)po.Current.VendorCompanyId,
					AccountType.Operating,
					nameof(po.Current.VendorOperatingAccountId));
			}

			if (po.Changed(x => x.VoucherMoveVendorBankId) && po.Current.VoucherMoveVendorBankId != null)
			{
				await checkBank(
					(int)po.Current.VoucherMoveVendorBankId,
					(int)po.Current.VendorCompanyId);
			}

			if (po.Changed(x => x.ChargeCostVendorOffsetAccId) && po.Current.ChargeCostVendorOffsetAccId != null)
			{
				await checkFinanceAccount(
					(int)po.Current.ChargeCostVendorOffsetAccId,
					(int)po.Current.VendorCompanyId,
					AccountType.OperatingOrBalance,
					nameof(po.Current.ChargeCostVendorOffsetAccId));
			}


			// A change to any of these four fields requires the owner company to have the
			// placeholder account its sales tax method needs. The input VAT method needs the
			// receivable/payable VAT placeholder, and the relative or collected method needs the
			// sales tax placeholder. Other methods pass, and if the owner company row is missing
			// neither query matches, so nothing is thrown.
			if (po.Changed(x => x.CreditorInvoicesOwnerOffsetAccountId) ||
				po.Changed(x => x.CreditorInvoicesVendorBankId) ||
				po.Changed(x => x.ExpenseEntryVendorBankId) ||
				po.Changed(x => x.ExpenseEntryOwnerOffsetAccountId))
			{
				// We will always need the placeholder accounts to exist when in these modes

				if (await Db.ExistsAsync<Company>(x => x.Id == po.Current.OwnerCompanyId && x.SalesTaxMethodID == (int)SalesTaxMethodEnum.InputVatMethod && x.CrossCompanyExpenseEntryPlaceholderAccountReceivablePayableVatId == null))
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.IcSetupExpenseEntryMissingVatInaccountSettings), MessageEnum.IcSetupExpenseEntryMissingVatInaccountSettings);
				}

				if (await Db.ExistsAsync<Company>(x => x.Id == po.Current.OwnerCompanyId && (x.SalesTaxMethodID == (int)SalesTaxMethodEnum.RelativeMethod || x.SalesTaxMethodID == (int)SalesTaxMethodEnum.CollectedMethod) && x.CrossCompanyExpenseEntryPlaceholderSalesTaxId == null))
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.IcSetupExpenseEntryMissingSalesTaxAccountSettings), MessageEnum.IcSetupExpenseEntryMissingSalesTaxAccountSettings);
				}

			}

			// Enum fields are checked only when changed. ProfitShareMethod is checked as given,
			// while the other three accept null without a lookup.
			if (po.Changed(x => x.ProfitShareMethod))
			{
				if (!EnumValueCheck(WBEnumsEnum.CompanyICProfitShareMethod, po.Current.ProfitShareMethod))
				{
					throw new WorkBookServerException("Invalid {0}, please see enum 488 for valid values".Fmt("ProfitShareMethod"));
				}
			}

			if (po.Changed(x => x.ExternalExpenseMethod))
			{
				if (po.Current.ExternalExpenseMethod != null && !EnumValueCheck(WBEnumsEnum.CompanyICExternalExpenseMethod, (int)po.Current.ExternalExpenseMethod))
				{
					throw new WorkBookServerException("Invalid {0}, please see enum 489 for valid values".Fmt("ExternalExpenseMethod"));
				}
			}

			if (po.Changed(x => x.MaterialExpenseMethod))
			{
				if (po.Current.MaterialExpenseMethod != null && !EnumValueCheck(WBEnumsEnum.CompanyICMaterialExpenseMethod, (int)po.Current.MaterialExpenseMethod))
				{
					throw new WorkBookServerException("Invalid {0}, please see enum 490 for valid values".Fmt("MaterialExpenseMethod"));
				}
			}

			if (po.Changed(x => x.ProfitSharePrinciple))
			{
				if (po.Current.ProfitSharePrinciple != null && !EnumValueCheck(WBEnumsEnum.CompanyICMaterialExpenseMethod, (int)po.Current.ProfitSharePrinciple))
				{
					throw new WorkBookServerException("Invalid {0}, please see enum 751 for valid values".Fmt("ProfitSharePrinciple"));
				}
			}


			// All validation above must finish before this call, because nothing is persisted
			// until Execute runs; the patched values in Current are then returned.
			await po.Execute(true);

			return po.Current;
		}


		/// <summary>
		/// Returns null without checks when the id is unknown. Otherwise the stored customer id
		/// must resolve to a company-type resource, and the user needs finance access to the owner
		/// company.
		/// </summary>
		public async Task<InterCompanyCustomer> Get(InterCompanyCustomerRequest request)
		{
			var item = await Db.SingleByIdAsync<InterCompanyCustomer>(request.Id);

			if (item != null)
			{
				await checkCustomerId(item.CustomerId);
				await CheckAccessToFinance((int?)item.OwnerCompanyId, true);
			}

			return item;
		}


		/// <summary>
		/// Both the customer id and the owner company are checked first, and the rows are then
		/// filtered to that exact customer/owner pair.
		/// </summary>
		public async Task<List<InterCompanyCustomer>> Get(InterCompanyCustomersRequest request)
		{
			await checkCustomerId(request.CustomerId);
			await CheckAccessToFinance(request.OwnerCompanyId, true);

			var query = Db.From<InterCompanyCustomer>();

			// Next is to only filter on the companies the user has finance access to:
			query.Join<EmployeeCompany>((icc,ec) => (icc.OwnerCompanyId == ec.CompanyId));
			// The join to EmployeeCompany keeps only rows whose owner company grants the current
			// user finance access.
			query.Where<EmployeeCompany>((x) => x.EmployeeId == UserSession.UserId && x.AllowFinance == true);
			query.Where((x) => x.CustomerId == request.CustomerId && x.OwnerCompanyId == request.OwnerCompanyId);

			if (request.VendorCompanyId != null)
			{
				// VendorCompanyId is an optional narrowing filter; when it is null, rows for all
				// vendors are returned.
				query.Where((x) => x.VendorCompanyId == request.VendorCompanyId);
			}

			return await Db.SelectAsync(query);
		}

		/// <summary>
		/// Ensures that one row exists for each company other than the owner, with that company as
		/// vendor. Example: companies 1, 2 and 3, owner 1 and an existing row for vendor 2 give
		/// missing ids {3}, so one row is inserted and two rows are returned.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<InterCompanyCustomer>> Put(InterCompanyCustomerPutRequest request)
		{
			await checkCustomerId(request.CustomerId);
			await CheckAccess(request.OwnerCompanyId, CompanyEmployeeAccess.WorkbookSettings | CompanyEmployeeAccess.Finance);

			// The resource is resolved again here, and anything other than a company-type resource
			// is rejected with the same message checkCustomerId uses.
			var resource = await ResolveAsync(new ResourceRequest { Id = request.CustomerId });

			if (resource == null || resource.TypeId != (int)ResourceTypesEnum.Company)
			{
				throw new WorkBookServerException("Invalid customer id");
			}

			// One special thing needs to be done. We need to check which owner/vendors exists and find the missing
			// These needs to be created before showing the list of owner/vendors.

			var compidsquery = Db.From<Company>();
			compidsquery.Where(x => x.Id != request.OwnerCompanyId);
			compidsquery.Select(x => x.Id);

			// Distinct ids of every company except the owner; each one is a candidate vendor.
			var compids = await Db.ColumnDistinctAsync<int>(compidsquery);

			// Uses the list Get, so only rows visible under the user's finance access count as
			// existing, and that Get repeats the customer and access checks.
			var existing = await Get(new InterCompanyCustomersRequest() { CustomerId = request.CustomerId, OwnerCompanyId = request.OwnerCompanyId });

			var missingcompids = compids.Except(existing.Select(x => x.VendorCompanyId));

			// When every candidate already has a row, the existing list is returned and no
			// transaction is opened.
			if (!missingcompids.Any())
			{
				return existing;
			}

			// All missing rows are inserted inside a single CreateTransactionAsync call.
			await CreateTransactionAsync(async () =>
			{
				foreach (var vcompid in missingcompids)
				{
					var item = new InterCompanyCustomer()
					{
						CustomerId = request.CustomerId,
						OwnerCompanyId = request.OwnerCompanyId,
						VendorCompanyId = vcompid,
					};

					// With selectIdentity true, InsertAsync returns the new identity as a long. It
					// is cast to int and stored on the item, so the returned list carries real
					// ids.
					var id = (int)await Db.InsertAsync(item, true);

					item.Id = id;

					existing.Add(item);
				}
			});

			return existing;
		}

		/// <summary>
		/// Throws unless the id resolves to a resource whose type is company; an unresolved id
		/// fails the same way.
		/// </summary>
		private async Task checkCustomerId(int customerId)
		{
			var resource = await ResolveAsync(new ResourceRequest { Id = customerId });

			if (resource == null || resource.TypeId != (int)ResourceTypesEnum.Company)
			{
				throw new WorkBookServerException("Invalid customer id");
			}
		}

		[RequiredRole("2")]
		public async Task<InterCompanyCustomer> Post(InterCompanyCustomer request)
		{
			return await Patch(new InterCompanyCustomerPatchRequest() { Patch = CreatePatchDictionary(request, false) });
		}

		/// <summary>
		/// Access is checked against the stored record's customer and owner company before the
		/// field whitelist is applied, and both the settings and finance flags are passed.
		/// </summary>
		[RequiredRole("2")]
		public async Task<InterCompanyCustomer> Patch(InterCompanyCustomerPatchRequest request)
		{

			var po = await this.PatchObject<InterCompanyCustomer>(_userSessionProvider, request.Patch);

			await checkCustomerId(po.Original.CustomerId);
			await CheckAccess(po.Original.OwnerCompanyId, CompanyEmployeeAccess.WorkbookSettings | CompanyEmployeeAccess.Finance);

			po.CheckForAllowedChanges(x => new
			{
				x.AllowCostEntry,
				x.InterCompanySettlementEnable,
				x.ProfitShareMethod,
				x.UseIcCostRateOnTimeEntry,
				x.ChargeCostInExcessOfMaxCap
			});

			// Unlike the owner/vendor Patch, a null ProfitShareMethod is accepted here without a
			// lookup.
			if (po.Changed(x => x.ProfitShareMethod) && po.Current.ProfitShareMethod != null)
			{
				if (!EnumValueCheck(WBEnumsEnum.CompanyICProfitShareMethod, (int)po.Current.ProfitShareMethod))
				{
					throw new WorkBookServerException("Invalid {0}, please see enum 488 for valid values".Fmt("ProfitShareMethod"));
				}
			}

			// The executed result is returned directly, unlike the other Patch, which returns
			// po.Current after executing.
			return await po.Execute(false);

		}

		/// <summary>
		/// Names the kind of account a field expects. It is separate from the stored account type
		/// in AccountTypeEnum, which it is compared against in checkFinanceAccount.
		/// </summary>
		private enum AccountType
		{
			Operating,
			Balance,
			OperatingOrBalance
		}
		/// <summary>
		/// Runs three checks in order: the account exists, it belongs to expectedCompanyId, and its
		/// stored type fits accountType. accTypes collects the expected kinds only on a mismatch.
		/// Example: an account of neither type passed with OperatingOrBalance for
		/// ChargeCostOwnerAccId gives "is not a operating or balance account, and only operating or
		/// balance accounts can be set in ChargeCostOwnerAccId".
		/// </summary>
		private async Task checkFinanceAccount(int accountId, int expectedCompanyId, AccountType accountType, string fieldname)
		{
			var acc = await Db.SingleByIdAsync<FinanceAccount>(accountId);

			if (acc == null)
			{
				throw new WorkBookServerException("Invalid finance account id {0}".Fmt(accountId));
			}

			if (acc.CompanyId != expectedCompanyId)
			{
				throw new WorkBookServerException("Account id {0} belongs to another company than expected. Expected company id {1} but belongs to company id {2}.".Fmt(accountId, expectedCompanyId, acc.CompanyId));
			}

			var accTypes = new List<string>();

			switch (accountType)
			{
				case AccountType.Operating:
					if (acc.AccountType != (int)AccountTypeEnum.Operation)
					{
						accTypes.Add("operating");
					}
					break;
				case AccountType.Balance:
					if (acc.AccountType != (int)AccountTypeEnum.Balance)
					{
						accTypes.Add("balance");
					}
					break;
				case AccountType.OperatingOrBalance:
					if (acc.AccountType != (int)AccountTypeEnum.Operation && acc.AccountType != (int)AccountTypeEnum.Balance)
					{
						accTypes.Add("operating");
						accTypes.Add("balance");
					}
					break;
			}

			// An empty list means the type matched; any entry means a mismatch, and the entries
			// are joined with " or " into the message.
			if (accTypes.Count > 0)
			{
				throw new WorkBookServerException("Account id {0} is not a {1} account, and only {1} accounts can be set in {2}.".Fmt(accountId, accTypes.Join(" or "), fieldname));
			}

		}
		/// <summary>
		/// Checks only that the holding account exists and belongs to expectedCompanyId; the errors
		/// name it a holding account.
		/// </summary>
		private async Task checkBank(int bankId, int expectedCompanyId)
		{
			var bank = await Db.SingleByIdAsync<Bank>(bankId);

			if (bank == null)
			{
				throw new WorkBookServerException("Invalid holding account id {0}".Fmt(bankId));
			}

			if (bank.CompanyId != expectedCompanyId)
			{
				throw new WorkBookServerException("Holding account id {0} belongs to another company than expected. Expected company id {1} but belongs to company id {2}.".Fmt(bankId, expectedCompanyId, bank.CompanyId));
			}
		}
	}


}
