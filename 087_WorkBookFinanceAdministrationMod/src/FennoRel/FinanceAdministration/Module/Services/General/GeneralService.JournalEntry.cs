/*
 * Adds an entry to a finance journal after checking that the caller has finance access and that
 * the journal may still take new entries, and supports voucher-number sequence updates.
 * CreateJournalEntry loads the journal header and company and runs checkCreateDeleteJournalEntry.
 * It then fills in a missing currency and missing dates and chooses a voucher number, which is
 * either the journal's most used number, the number of an existing entry being updated, or a newly
 * issued one. Finally it calls JournalEntry_Add inside a transaction.
 * UpdateUninterruptedVoucherNumberAsync hands a list of voucher numbers to the finance sequence
 * linked to the journal's header.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Host;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.Script;
using ServiceStack.Web;
using FennoRel.Integration.Pagero.Logic;
using FennoRel.Integration.Skat.Logic;
using FennoRel.Settings.Logic;
using FennoRel.Settings.DataAccess;
using FennoRel.FinanceAdministration.Logic;
using FennoRel.FinanceAdministration.Logic.AnnualAccounts;
using FennoRel.FinanceAdministration.BusinessModel.Model;
using FennoRel.FinanceAdministration.DataAccess;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Options;
using FennoRel.Report.Logic;
using FennoRel.Report.DataAccess;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.ApplicationSetting;
using FennoRel.Shared.HTML;
using FennoRel.Shared.Media;
using FennoRel.Shared.Resource;
using FennoRel.Shared.ServiceModel.DTO.AI;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Accrual;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.AccrualAgreement;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.AnnualAccounts;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.Saft;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.AutoApprove;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Bank;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.DebtCollection;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Dimension;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Document;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.EndOfYear;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.File;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.General;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Item;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ItemSaleOffer;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.LeaseObject;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Location;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.MileageCard;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Project;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Report;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.VATReport;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.VAT.Visualization;
using FennoRel.Shared.ServiceModel.DTO.Security;
using FennoRel.Shared.ServiceModel.DTO.Settings;
using FennoRel.Shared.ServiceModel.DTO.StorageProvider;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.HTML;
using FennoRel.Shared.ServiceModel.Interfaces.Core;
using FennoRel.Shared.ServiceModel.Interfaces.FinanceAdministration.EndOfPeriod;
using FennoRel.Shared.ServiceModel.Interfaces.FinanceAdministration.Gauge;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.EndOfPeriod;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Gauge;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.General;
namespace FennoRel.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : FennoRelService
    {

        /// <summary>
        /// The request is changed in place: its currency and dates are filled in and may be
        /// overwritten, so the caller sees those values after the call.
        /// </summary>
        public virtual async Task<FinanceJournalEntry> CreateJournalEntry(FinanceJournal journal, FinanceJournalEntryPutBaseRequest request, bool skipAutomaticVoucherNumber, bool allowAutomaticHeader = false, bool skipJournalTypeCheck = false)
        {
            var res = await CheckAccessToFinance(companyId: journal.CompanyId);
            checkEditJournal(journal);

            // A missing header stops entry creation with a server exception before any defaults
            // are applied.
            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
            if (header == null)
                throw new FennoRelServerException("Journal header {0} not found".Fmt(journal.HeaderId));

            var company = await Db.SingleByIdAsync<Company>(journal.CompanyId);
            if (company == null)
                throw new FennoRelServerException("Company {0} not found".Fmt(journal.CompanyId));
            // allowAutomaticHeader and skipJournalTypeCheck are passed straight through and only
            // relax the automatic-header rule and the source-type rule in that check.
            await checkCreateDeleteJournalEntry(journal, JournalEntryAction.Create, allowAutomaticHeader, skipJournalTypeCheck);

            // Default currency to currency on Company is none set
            request.CurrencyId ??= company.CurrencyID;
            // PostDate is defaulted first so that VoucherDate can fall back to it. An empty
            // request gets Today for both dates. A request with only PostDate set gets a
            // VoucherDate equal to that PostDate.
            request.PostDate ??= Today;
            request.VoucherDate ??= request.PostDate ?? Today;

            // These are the values for a brand-new entry. They are replaced below when the request
            // points at an existing entry.
            var entryType = FinanceJournalEntryType.Standard;
            int? offEntryType = null;
            string voucherNumber = null;
            string postText = null;
            // If VoucherNumbers must come from unbroken sequence
            if (GetSystemVariable<bool>(SystemVariableEnum.JournalUsesUnbrokenNumberSeries))
            {
                // This can still be null. In that case a fresh number is fetched from
                // GetVoucherNumberAsync inside the transaction.
                voucherNumber = await FindMostUsedVoucherNumberOnJournal(journal.JournalNumber, journal.CompanyId);
            }

            // If update existing entry
            if (request.FinanceJournalEntryId != null)
            {
                // If the id does not resolve to an entry, the request is handled as a new entry
                // with the defaults above.
                var existingEntry = await Get(new FinanceJournalEntryRequest { Id = request.FinanceJournalEntryId.Value, });
                if (existingEntry != null)
                {
                    // This stops an entry id from another company or another journal from lending
                    // its voucher number and dates to this journal.
                    if (existingEntry.CompanyId != journal.CompanyId || existingEntry.JournalNumber != journal.JournalNumber)
                        throw new FennoRelServerException("The existing journal entry must belong to the same journal as the new entry is being added to");

                    // The new line joins the existing voucher. Its number, dates, text, entry type
                    // and offset type all come from that entry, so any dates supplied in the
                    // request are discarded.
                    voucherNumber = existingEntry.VoucherNumber;
                    request.VoucherDate = existingEntry.VoucherDate;
                    request.PostDate = existingEntry.PostDate;
                    postText = existingEntry.PostText;
                    entryType = existingEntry.EntryType;
                    offEntryType = existingEntry.OffsetEntryType;
                }
            }
            
            return await CreateTransactionAsync(async () =>
            {
                // The voucher number is only fetched here when none was found, so a fresh number
                // is drawn inside the same transaction as the insert. The post text falls back to
                // the journal's own text. skipAutomaticVoucherNumberOffset is always true on this
                // path.
                return JournalEntry_Add(journal.CompanyId, journal.JournalNumber, request.VoucherDate.Value, request.PostDate.Value, journal.DocumentTypeCode, postText ?? journal.Text, voucherNumber ?? (await GetVoucherNumberAsync()), journal.AmountType, isOffset: request.IsOffset, vatCode: request.VATCode, skipAutomaticVoucherNumberOffset: true, entryType: entryType, offEntryType: offEntryType);
            });
        }

        /// <summary>
        /// An empty list returns true before anything else is checked, so even a null journal gives
        /// true in that case. A null journal, or a header without a FinanceSequenceId, returns
        /// false.
        /// </summary>
        protected async Task<bool> UpdateUninterruptedVoucherNumberAsync(FinanceJournal journal, List<string> VoucherNumbers)
        {
            if (VoucherNumbers.Count == 0)
                return true;

            if (journal == null)
                return false;

            var journalHeader = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
            if (journalHeader?.FinanceSequenceId == null)
                return false;
            
            // The boolean result of the sequence update request is returned unchanged.
            return await ResolveAsync<bool>(new VoucherNumberUninterruptedSequenceUpdateRequest()
            {
                SequenceId = journalHeader.FinanceSequenceId.Value,
                VoucherNumbers = VoucherNumbers,
            });
        }

        /// <summary>
        /// This check only throws. If it returns, the action is allowed.
        /// </summary>
        async Task checkCreateDeleteJournalEntry(FinanceJournal journal, JournalEntryAction action, bool allowAutomaticHeader, bool skipJournalTypeCheck)
        {
            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
            if (header == null)
                throw new FennoRelServerException("Journal header {0} not found".Fmt(journal.HeaderId));

            // The journal is blocked when any of these holds: it is booked, it is cancelled, its
            // approval status is PendingApproval or higher in the enum's numeric order, its header
            // is automatic and allowAutomaticHeader is false, or its source type is neither User
            // nor AutomaticFromCopy and skipJournalTypeCheck is false.
            if (journal.Booked || journal.Cancelled || journal.ApprovalStatus >= (int)FAApprovalStatusEnum.PendingApproval || ((header.Automatic && !allowAutomaticHeader) || (journal.SourceType != (int)FinanceSourceTypeEnum.User && journal.SourceType != (int)FinanceSourceTypeEnum.AutomaticFromCopy && !skipJournalTypeCheck)))
            {
                // On a blocked journal, Create always throws. Delete throws unless the journal's
                // source is AutomaticFromCopy, so entries on copied journals can be deleted even
                // when booked or cancelled. Any other action value returns without error.
                if (action == JournalEntryAction.Create)
                    throw new FennoRelServerException("Not allowed to create new record on this journal");
                else if (action == JournalEntryAction.Delete && journal.SourceType != (int)FinanceSourceTypeEnum.AutomaticFromCopy)
                    throw new FennoRelServerException("It's not allowed to delete records on this journal");
            }
        }
    }
}
