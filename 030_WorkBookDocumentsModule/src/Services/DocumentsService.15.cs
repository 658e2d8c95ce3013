/*
 * Builds a dictionary of header labels and values for a creditor invoice document. It reads a
 * system setting listing allowed template keys, turns it into a set of "<Name>" tokens, and walks
 * the CreditorInvoiceHeaderTags enum entries, computing a value only for each entry whose name is
 * listed. Values come from the clock, the company, the invoice, a journal entry, financial
 * partners, approvers and receivable transactions. Output keys are the enum descriptions, and
 * entries with no data are left out, so the result may be empty.
 */
using System.IO.Compression;
using System.Net.Http.Headers;
// using WorkBook.Documents.Logic.CreditorInvoices; (namespace held by no part)
// using WorkBook.Documents.Logic.DataAccess; (namespace held by no part)
// using WorkBook.Documents.Logic.Extensions; (namespace held by no part)
// using WorkBook.Documents.Logic.Resources; (namespace held by no part)
// using WorkBook.Documents.Module.Settings; (namespace held by no part)
// using WorkBook.Jobs.Logic.Settings; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Caching; (namespace held by no part)
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Api.Administration; (namespace held by no part)
// using WorkBook.Shared.Framework.Caching; (namespace held by no part)
// using WorkBook.Shared.Helpers; (namespace held by no part)
// using WorkBook.Shared.Logging; (namespace held by no part)
// using WorkBook.Shared.Logic; (namespace held by no part)
// using WorkBook.Shared.Media.Images; (namespace held by no part)
// using WorkBook.Shared.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Detail; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Reference; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Shared.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Jobs.Logic.BackgroundProcessor.Definitions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using static WorkBook.Shared.Settings.WbConfigProvider; (type held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using System.Net.Http;


namespace WorkBook.Documents.Module.Services;

public partial class DocumentsService : WorkBookService
{
	/// <summary>
	/// When JournalEntryId has a value, journal and creditor data come from that journal entry;
	/// otherwise they come from the invoice matched by voucher number and company.
	/// </summary>
	public async Task<Dictionary<string, string>> Any_LoadDocumentParameters(string voucherNumber, int companyId, int? JournalEntryId)
		{
			var TemplateKeys = GetSystemVariable<string>(SystemVariableEnum.eclAllowedTemplateKeys);
			// A blank setting returns an empty dictionary before any database or enum lookup is
			// made.
			if (string.IsNullOrWhiteSpace(TemplateKeys) || TemplateKeys.Length == 0) return new Dictionary<string, string>();

			// Spaces and carriage returns are removed and line feeds become separators, so "<A>;
			// <B>\r\n<C>" yields the set {"<A>", "<B>", "<C>"}.
			TemplateKeys = TemplateKeys.Replace(" ", "");
			TemplateKeys = TemplateKeys.Replace("\r", "");
			TemplateKeys = TemplateKeys.Replace("\n", ";");
			var keys = TemplateKeys.Split(';').ToWBHashSet();
			// Maps enum Name to Description. Later steps read "ApprovedBy", "HasNotApproved",
			// "PaymentStatus", "Payed" and "Outstanding" through the indexer, which throws if any
			// of them is absent.
			var Keys = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.CreditorInvoiceHeaderTags })).ToDictionary(x => x.Name, x => x.Description);

			var Parameters = new Dictionary<string, string>();
			// Loaded once and shared by the JournalNumber and ApprovalStatus cases; the
			// null-conditional reads there allow for no matching invoice.
			var CreditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId);

			foreach (var item in Keys)
			{
				// The setting must list names wrapped in angle brackets; a bare name never
				// matches.
				if (!keys.Contains($"<{item.Key}>")) continue;

				switch (item.Key)
				{
					case "PrintedDate":
						Parameters.Add(item.Value, this.FormatDate(DateTime.UtcNow, true));
						break;
					case "CompanyName":
						var company = await Db.SingleByIdAsync<Company>(companyId);
						// Inside the switch, continue moves to the next tag, so a missing company
						// adds no entry.
						if (company == null) continue;
						Parameters.Add(item.Value, company.Name);
						break;
					case "VoucherNumber":
						Parameters.Add(item.Value, voucherNumber);
						break;
					case "JournalNumber":
						int? number = JournalEntryId.HasValue ? (await Db.SingleByIdAsync<FinanceJournalEntry>(JournalEntryId))?.JournalNumber : CreditorInvoice?.JournalNumber;
						// Both null and zero count as no journal number, and the tag is skipped.
						if (string.IsNullOrWhiteSpace(number?.ToString()) || number is 0) continue;
						Parameters.Add(item.Value, $"{number}");
						break;
					case "CreditorNumber":
					case "CreditorName":
						var creditor = Db.From<FinancialPartner>();
						// Without a journal entry, the partner is the invoice's vendor. With one,
						// a booked entry matches the partner by id on whichever side has entry
						// type 2, and an unbooked entry matches by company and account number on
						// that side.
						if (!JournalEntryId.HasValue)
							creditor.Join<CreditorInvoice>((fp, vi) => fp.Id == vi.VendorId)
								.Where<CreditorInvoice>(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId);
						else
							creditor.Join<FinanceJournalEntry>((fp, fje) => (fje.Booked == true && (fp.Id == fje.AccountId && fje.EntryType == 2 || fp.Id == fje.OffsetAccountId && fje.OffsetEntryType == 2)) || (fje.Booked == false && fp.CompanyId == fje.CompanyId && (fp.AccountNumber == fje.AccountNumber && fje.EntryType == 2 || fp.AccountNumber == fje.OffsetAccountNumber && fje.OffsetEntryType == 2)))
								.Where<FinanceJournalEntry, FinancialPartner>((fje, fp) => fje.Id == JournalEntryId && fje.VoucherNumber == voucherNumber && fp.AccountType == 1);
						creditor.Select(x => new { x.AccountNumber, x.Name });

						var option = await Db.SingleAsync(creditor);
						if (option is null)
							continue;

						// CreditorNumber and CreditorName share this query, and each listed tag
						// runs it separately.
						Parameters.Add(item.Value, item.Key == "CreditorName" ? option.Name : option.AccountNumber);
						break;
					case "ApprovalStatus":
						int? statusId;
						try
						{
							statusId = CreditorInvoice?.VoucherStatusId;
						}
						catch
						{
							statusId = null;
						}

						// The status description is added only when the invoice was found, but the
						// approver lists below are built either way.
						if (statusId is not null)
							Parameters.Add(item.Value, (await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.ReceivableVoucherType, Value = statusId.Value }))?.Description);

						// Grouping by approved flag and name collapses duplicate approver rows,
						// and deleted approvers are excluded.
						var approvers = Db.From<Resource>()
							.Join<CreditorInvoiceApprover>((ress, via) => ress.Id == via.ResourceId)
							.Where<CreditorInvoiceApprover>(x => x.CompanyId == companyId && x.VoucherNumber == voucherNumber && x.Deleted == false)
							.GroupBy<Resource, CreditorInvoiceApprover>((Ress, Via) => new { Via.Approved, Name = Ress.Name });

						var List = await Db.SelectAsync<(bool, string)>(approvers.Select<CreditorInvoiceApprover, Resource>((via, ress) => new { via.Approved, ress.Name }));

						// Names are joined with commas and no spaces, so if Ann approved and Bob
						// did not, ApprovedBy gets "Ann" and HasNotApproved gets "Bob". These
						// entries are keyed by their own descriptions even when those names are
						// not in the allowed set.
						if (List.Any(x => x.Item1))
							Parameters.Add(Keys["ApprovedBy"], string.Join(",", List.Where(x => x.Item1).Select(x => x.Item2)));

						if (List.Any(x => !x.Item1))
							Parameters.Add(Keys["HasNotApproved"], string.Join(",", List.Where(x => !x.Item1).Select(x => x.Item2)));

						break;
					case "PaymentStatus":
						// Table and column names come from the dialect provider, so the raw SQL
						// below uses the same quoted names as the mapped types.
						var @provider = OrmLiteConfig.GetDialectProvider(Db);
						var transTable = @provider.Table<AccountReceivableTransactions>();
						var @transId = @provider.Column<AccountReceivableTransactions>(x => x.Id, true);
						var @transCurrency = @provider.Column<AccountReceivableTransactions>(x => x.CurrencyID, true);
						var @transCompany = @provider.Column<AccountReceivableTransactions>(x => x.CompanyId, true);
						var @transInvoiceNumber = @provider.Column<AccountReceivableTransactions>(x => x.VouchNumber, true);
						var @transPayDate = @provider.Column<AccountReceivableTransactions>(x => x.EqualisedPer, true);
						var @transType = @provider.Column<AccountReceivableTransactions>(x => x.ReferenceType, true);
						var @curTable = @provider.Table<CurrencyDTO>();
						var @curId = @provider.Column<CurrencyDTO>(x => x.Id, true);
						var @curIso = @provider.Column<CurrencyDTO>(x => x.IsoCode, true);

						// companyId is an int placed directly in the text, while the voucher
						// number is passed as the @voucherNumber parameter.
						var q = $@"
                        SELECT  RemAmt = dbo.ArpTransGetRemAmt({transId}, NULL, NULL),
						        RemAmtCurr=dbo.ArpTransGetRemAmtCurr({transId}, NULL),
						        CurrencyCode={curIso},
						        PayDate={transPayDate}
				        FROM {transTable}
						    LEFT JOIN {curTable} ON {curId} = {transCurrency}
				        WHERE   {transCompany} = {companyId}
						AND     {transInvoiceNumber} = @voucherNumber
						AND     {transType} = 9";

						// Only the first matching transaction is used, and the dynamic columns are
						// cast to nullable types.
						var ret = (await Db.SelectAsync<dynamic>(q, new { voucherNumber }))
							.Select(x => new { RemAmt = (decimal?)x.RemAmt, RemAmtCurr = (decimal?)x.RemAmtCurr, CurrencyCode = (string?)x.CurrencyCode, PayDate = (DateTime?)x.PayDate })
							.FirstOrDefault();

						if (ret is not null)
						{
							// A remaining currency amount of exactly zero with a pay date gives
							// the paid label followed by the date. Any other case, including a
							// null amount, gives the outstanding label, the amount formatted with
							// "F" (null shown as zero) and the currency code.
							if (ret.RemAmtCurr == 0 && ret.PayDate is not null)
								Parameters.Add(Keys["PaymentStatus"], Keys["Payed"] + $" {this.FormatDate(ret.PayDate.Value, true)}");
							else
								Parameters.Add(Keys["PaymentStatus"], $"{Keys["Outstanding"]} {this.FormatDecimal(ret.RemAmtCurr.GetValueOrDefault(), "F", false)} {ret.CurrencyCode}");
						}

						break;
				}
			}

			// Tags that were not allowed or had no data are simply absent from the result.
			return Parameters;
		}
}
