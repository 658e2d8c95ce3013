/*
 * Validates and saves a patch to a company's creditor payment mode setup, then returns a fresh
 * visualization of it. Put builds a patch object and rejects fixed or out-of-scope changes. It
 * checks each changed reference against the database or other service requests, normalises file
 * names and the cheque book name, writes the patch and re-reads the stored setup. Patch applies a
 * patch and creates payment mode type records inside one transaction. It then assembles its result
 * from the patched object plus its bank, report layout and financial partner rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
	public async Task<CreditorPaymentProposalSetupVisualization> Put(CreditorPaymentProposalPatchRequest request)
	{
		// The patch object exposes Original and Current values; nothing is written until Execute
		// is called after every check has passed.
		var po = await this.PatchObject(_userSessionProvider, request.Patch);

		// Identity, company, payment mode, payment mode type and text format fields are fixed, so
		// later checks can rely on Original and Current agreeing on them.
		po.CheckForDisallowedChanges<PaymentModeCreditorCompany>(x => new { x.Id, x.PaymentModeId, x.CompanyId, x.PaymentModeTypeId, x.InternalTextFormat, x.ExternalTextFormat });

		// Since CompanyId cannot change, access is checked against the company that already owns
		// the record.
		await CheckAccess(po.Current.CompanyId, CompanyEmployeeAccess.PaymentProposalSetup);

		if (po.Original.PaymentModeTypeId != WBEnums.PaymentModeType.Cheque)
		{
			// Any change to these cheque fields is rejected on a non-cheque mode, including
			// setting one to null.
			if (po.AnyChanged<PaymentModeCreditorCompany>(x => new { x.ChequeBookLayoutId, x.ChequeBookName, x.ChequeInstitutionNumber, x.ChequeRoutingNumber, x.ChequeSequence, x.ChequeTransitNumber, x.MiscellaneousCreditorArpAccountId, x.MiscellaneousheckPostingAccountId })) throw new WorkBookServerException("You cannot set cheque related fields on a non-cheque payment mode.");
		}

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.PaymentModeName) && string.IsNullOrWhiteSpace(po.Current.PaymentModeName))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.PleaseSpecifyAnOperatorName), MessageEnum.PleaseSpecifyAnOperatorName);
		}

		// Each lookup below runs only when its field changed to a non-null value, so clearing a
		// field skips the database check.
		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.DefaultPaymentMethodId) && po.Current.DefaultPaymentMethodId is not null)
		{
			// The join keeps only methods linked to this payment mode type, so a method linked
			// only to other types makes the query empty and the request fail.
			var sql = Db.From<PayMethod>()
				.Join<PaymentModeCreditorMethod>((x, y) => x.Id == y.PayMethodId)
				.Where<PaymentModeCreditorMethod>(x => x.PayModeTypeId == po.Current.PaymentModeTypeId)
				.Where<PayMethod>(x => x.Id == po.Current.DefaultPaymentMethodId);

			if (!await Db.ExistsAsync(sql)) throw new WorkBookServerException("The selected payment method is not supported by the creditor type.");
		}

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.BankId) && po.Current.BankId is not null)
		{
			var sql = Db.From<Bank>().Where(x => x.Id == po.Current.BankId);

			// Only CompanyId is selected, which is all the ownership comparison below needs;
			// SingleAsync yields null when no bank matches the id.
			sql.Select(x => x.CompanyId);

			var holdingAccount = await Db.SingleAsync(sql);

			if (holdingAccount is null) throw new WorkBookServerException("The selected bank does not exist.");

			if (holdingAccount.CompanyId != po.Current.CompanyId) throw new WorkBookServerException("The selected holding account does not belong to the company.");
		}

		// The path is passed true and the two file names below are passed false.
		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.FilePath)) po.Current.FilePath = fixFileName(po.Current.FilePath, true);

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.EntryFileName)) po.Current.EntryFileName = fixFileName(po.Current.EntryFileName, false);

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.DefinitionFileName)) po.Current.DefinitionFileName = fixFileName(po.Current.DefinitionFileName, false);

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.FileEncoding))
		{
			// A null encoding is accepted as a way to clear the setting; any other value must be a
			// member of the encodings enum list.
			if (po.Current.FileEncoding is not null)
			{
				if (!EnumValueCheck(WBEnumsEnum.EncodingsEnum, (int)po.Current.FileEncoding))

					throw new WorkBookServerException("Invalid file encoding specified.");
			}
		}

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.ChequeSequence) && po.Current.ChequeSequence is not null)
		{
			// The sequence is matched against the request's CompanyId rather than the record's.
			var sql = Db.From<FinanceSequence>().Where(x => x.CompanyId == request.CompanyId && x.Id == po.Current.ChequeSequence);

			if (!await Db.ExistsAsync(sql)) throw new WorkBookServerException("The specified cheque sequence does not exist for the current company.");
		}

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.ChequeBookName))
		{
			// Trim(' ') strips only space characters, so "  " becomes "" and is then stored as
			// null, while tabs survive.
			po.Current.ChequeBookName = po.Current.ChequeBookName?.Trim(' ');

			if (string.IsNullOrEmpty(po.Current.ChequeBookName)) po.Current.ChequeBookName = null;
		}

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.ChequeBookLayoutId) && po.Current.ChequeBookLayoutId is not null)
		{
			// Only layouts belonging to these three cheque report ids, as resolved for the
			// record's company, are accepted.
			var layoutIds = new List<int> { (int)WBEnums.ReportId.ChequePaymentLayout, (int)WBEnums.ReportId.ManualChequePaymentLayout, (int)WBEnums.ReportId.OverseasChequePaymentLayout };

			var layoutsRequest = new ReportLayoutsRequest()
			{
				CompanyId = po.Current.CompanyId,
				ReportIds = layoutIds,
			};

			var layouts = await ResolveAsync<List<ReportLayout>>(layoutsRequest);

			if (layouts.Where(x => x.Id == po.Current.ChequeBookLayoutId).ToList().IsEmpty())
			{
				throw new WorkBookServerException("Invalid report layout ID specified");
			}
		}

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.MiscellaneousheckPostingAccountId) && po.Current.MiscellaneousheckPostingAccountId is not null)
		{
			// The posting account must exist in the same company and must not be blocked.
			var sql = Db.From<FinanceAccount>()
				.Where(x => x.Blocked == false)
				.And(x => x.CompanyId == po.Current.CompanyId)
				.And(x => x.Id == po.Current.MiscellaneousheckPostingAccountId);

			if (!await Db.ExistsAsync(sql)) throw new WorkBookServerException("Cheque posting account does not exist.");
		}

		if (po.Changed<PaymentModeCreditorCompany, int?>(x => x.MiscellaneousCreditorArpAccountId) && po.Current.MiscellaneousCreditorArpAccountId is not null)
		{
			var creditorsRequest = new CreditorsLimitedRequest
			{
				CompanyId = po.Current.CompanyId,
				CreditorBalance = false,
			};

			// Balances are not needed here, only the set of creditor ids valid for the company.
			var arpAccounts = (await Get(creditorsRequest)).Select(x => x.Id).ToList();

			if (!arpAccounts.Contains((int)po.Current.MiscellaneousCreditorArpAccountId))
			{
				throw new WorkBookServerException("Specified Misc. creditor is not valid");
			}
		}

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.ChequeTransitNumber) && po.Current.ChequeTransitNumber is not null)
		{
			// Every character must satisfy char.IsDigit; an empty string passes, and Unicode
			// decimal digits such as Arabic-Indic ones also pass.
			if (po.Current.ChequeTransitNumber.Where(x => !char.IsDigit(x)).ToList().IsNotEmpty())
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ChequeTransitNumberMustBeNumeric), MessageEnum.ChequeTransitNumberMustBeNumeric);
			}
		}

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.ChequeInstitutionNumber) && po.Current.ChequeInstitutionNumber is not null)
		{
			if (po.Current.ChequeInstitutionNumber.Where(x => !char.IsDigit(x)).ToList().IsNotEmpty())
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ChequeInstitutionNumberMustBeNumeric), MessageEnum.ChequeInstitutionNumberMustBeNumeric);
			}
		}

		if (po.Changed<PaymentModeCreditorCompany, string>(x => x.ChequeRoutingNumber) && po.Current.ChequeRoutingNumber is not null)
		{
			if (po.Current.ChequeRoutingNumber.Where(x => !char.IsDigit(x)).ToList().IsNotEmpty())
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ChequeRoutingNumberMustBeNumeric), MessageEnum.ChequeRoutingNumberMustBeNumeric);
			}
		}

		await po.Execute(true);

		// Reloading by the Id in the raw patch returns the stored state, including the normalised
		// file names and cheque book name.
		var layout = await Get(new CreditorPaymentProposalSetupVisualizationRequest { CompanyId = request.CompanyId, Id = request.Patch["Id"].ToInt() });

		return layout;
	}

	public async Task<CreditorPaymentProposalSetupVisualization> Patch(CreditorPaymentProposalPatchRequest request)
	{
		// Unlike Put, this path runs none of the field validations before writing.
		var po = await request.Patch.PatchSingleObject<PaymentModeCreditorCompany>(_userSessionProvider);

		// The transaction makes the setup update and every payment mode type creation commit or
		// roll back together.
		await CreateTransactionAsync(async () =>
		{
			await po.PatchChangesAsync();

			foreach (var paymentModeType in request.PaymentModeTypes)
			{
				// Each entry creates a new payment mode type, since its id is null, tied to the
				// patched mode's PaymentModeId.
				await new PaymentModeTypePatchRequest().SetPatch(new PatchCreate()
				{
					PaymentModeTypeId = null,
					PaymentModeType = new()
					{
						PaymentMethodCode = paymentModeType.PaymentMethodCode,
						Payload = paymentModeType.Payload,
						PaymentModeId = po.Current.PaymentModeId
					}
				}).PatchLoggedOn(_userSessionProvider);
			}
		});

		// When BankId is null, result.Bank stays unset and this placeholder is never returned.
		var bank = new Bank();
		var result = new CreditorPaymentProposalSetupVisualization();

		if (po.Current.BankId.HasValue)
		{
			bank = await Db.SingleByIdAsync<Bank>(po.Current.BankId.Value);

			result.Bank = new Response<Bank>(new Metadata<Bank>(this, x => x.Name, x => x.StreetName, x => x.Country), bank);
		}

		// ReportLayouts is left unset when the record has no layout id.
		if (po.Current.ReportLayoutId.HasValue)
		{
			result.ReportLayouts =
				await Db.SelectAsync<ReportLayout>(x => x.Id == po.Current.ReportLayoutId.Value);
		}

		// Financial partner rows are loaded in every case, filtered by the patched record's
		// FinancialPartnerId.
		result.FinancialPartnerLimiteds = await Db.SelectAsync<FinancialPartnerLimitedVisualization>(x => x.FinancialPartnerId == po.Current.FinancialPartnerId);
		// The in-memory patched object is returned rather than a re-read from the database.
		result.PaymentModeCreditorCompany = po.Current;

		return result;
	}
}
