using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.Report.BusinessLogic.BusinessLogic; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Database; (namespace held by no part)
// using WorkBook.Shared.Constants.Common; (namespace held by no part)
// using WorkBook.Shared.Constants.Finance; (namespace held by no part)
// using WorkBook.Shared.Constants.ML.AI.OCR; (namespace held by no part)
// using WorkBook.Shared.Constants.Shared; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Media; (namespace held by no part)
// using WorkBook.Shared.DataAccess.User; (namespace held by no part)
// using WorkBook.Shared.Logic; (namespace held by no part)
// using WorkBook.Shared.Media.Interface; (namespace held by no part)
// using WorkBook.Shared.Media.Interface.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {

        /// <summary>
        /// Used to update a creditor payment proposal setup
        /// </summary>
        /// <param name="request">The request that a client can use to specify what change in which Active Creditor Payment Proposal</param>
        /// <returns>The updated visualization object</returns>
        [RequiredRole("2")]
        public async Task<CreditorPaymentProposalSetupVisualization> Patch(CreditorPaymentProposalPatchRequest request)
        {
            // The stored row is loaded and the patch applied to it. Original keeps the stored
            // values and Current holds the patched ones. Every check below runs before the write
            // at Execute, so a throw ends the request before anything is saved.
            var patcher = await this.PatchObject<PaymentModeCreditorCompany>(_userSessionProvider, request.Patch);
            // These fields identify the row and its type, so they are rejected outright. After
            // this, Current.CompanyId and Current.PaymentModeTypeId always equal the stored
            // values, and the company and type checks below rely on that.
            patcher.CheckForDisallowedChanges(x => new
            {
                x.Id,
                x.PaymentModeId,
                x.CompanyId,
                x.PaymentModeTypeId,
                x.InternalTextFormat,
                x.ExternalTextFormat
            });

            // The access check uses the row's own company, not the company id sent in the request,
            // because CompanyId cannot be patched.
            await CheckAccess(patcher.Current.CompanyId, CompanyEmployeeAccess.Finance);

            // Original and Current carry the same type here, since the type cannot change. For
            // non-cheque modes the cheque fields stay locked even when the patch would set them
            // back to null.
            if (patcher.Original.PaymentModeTypeId != (int)PayModeTypeEnum.Cheque)
            {
                // Not a cheque payment mode => none of the cheque related fields may change
                if (patcher.AnyChanged(x => new
                {
                    x.ChequeBookLayoutId,
                    x.ChequeBookName,
                    x.ChequeInstitutionNumber,
                    x.ChequeRoutingNumber,
                    x.ChequeSequence,
                    x.ChequeTransitNumber,
                    x.MiscellaneousCreditorArpAccountId,
                    x.MiscellaneousheckPostingAccountId
                }))
                    throw new WorkBookServerException("You cannot set cheque related fields on a non-cheque payment mode.");
            }

            // The name is checked only when the patch touches it. Setting it to null, empty or
            // only whitespace is rejected.
            if (patcher.Changed(x => x.PaymentModeName))
            {
                if (string.IsNullOrWhiteSpace(patcher.Current.PaymentModeName))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentNameCantBeEmpty), MessageEnum.PaymentNameCantBeEmpty);
            }

            // A null default method clears the default and skips the lookup. A set value must be a
            // method that is joined to this mode's type through PaymentModeCreditorMethod.
            if (patcher.Changed(x => x.DefaultPaymentMethodId))
            {
                if (patcher.Current.DefaultPaymentMethodId.HasValue)
                {
                    var psq = Db.From<PayMethod>();
                    psq.Join<PayMethod, PaymentModeCreditorMethod>((x, y) => x.Id == y.PayMethodId);
                    psq.Where<PaymentModeCreditorMethod>(x => x.PayModeTypeId == patcher.Current.PaymentModeTypeId);
                    psq.Where<PayMethod>(x => x.Id == patcher.Current.DefaultPaymentMethodId);

                    if (!await Db.ExistsAsync(psq))
                        throw new WorkBookServerException("The selected payment method is not supported by the creditor type.");
                }
            }

            // Only CompanyId is selected. SingleAsync returns null when no bank has that id, and
            // that case is rejected before the company comparison. A null BankId clears the bank
            // without any lookup.
            if (patcher.Changed(x => x.BankId))
            {
                if (patcher.Current.BankId.HasValue)
                {
                    var psq = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.Bank>();
                    psq.Where(x => x.Id == patcher.Current.BankId);
                    psq.Select(x => x.CompanyId);

                    var company = await Db.SingleAsync(psq);

                    if (company == null)
                        throw new WorkBookServerException("The selected bank does not exist.");

                    if (company.CompanyId != patcher.Current.CompanyId)
                        throw new WorkBookServerException("The selected holding account does not belong to the company.");
                }
            }

            // The path is passed with true, while the entry and definition file names below are
            // passed without it, so paths and plain file names are handled differently.
            if (patcher.Changed(x => x.FilePath))
                patcher.Current.FilePath = fixFileName(patcher.Current.FilePath, true);

            if (patcher.Changed(x => x.EntryFileName))
                patcher.Current.EntryFileName = fixFileName(patcher.Current.EntryFileName, false);

            if (patcher.Changed(x => x.DefinitionFileName))
                patcher.Current.DefinitionFileName = fixFileName(patcher.Current.DefinitionFileName, false);

            // A null encoding clears the setting. A set value must be listed under
            // WBEnumsEnum.FileEncoding.
            if (patcher.Changed(x => x.FileEncoding))
            {
                if (patcher.Current.FileEncoding != null)
                {
                    if (!EnumValueCheck(WBEnumsEnum.FileEncoding, patcher.Current.FileEncoding.Value))
                        throw new WorkBookServerException("Invalid file encoding specified.");
                }
            }

            // The sequence must exist and belong to the same company as this setup. A null value
            // clears it without a lookup.
            if (patcher.Changed(x => x.ChequeSequence))
            {
                if (patcher.Current.ChequeSequence.HasValue)
                {
                    var chequeSequenceExists = Db.From<FinanceSequence>();
                    chequeSequenceExists.Where(x => x.CompanyId == patcher.Current.CompanyId && x.Id == patcher.Current.ChequeSequence);
                    if (!await Db.ExistsAsync(chequeSequenceExists))
                        throw new WorkBookServerException("The specified cheque sequence does not exist for the current company.");
                }
            }

            // Only the space character is trimmed, so tabs or line breaks at the ends are kept. A
            // name made only of spaces, or an empty name, is stored as null rather than as an
            // empty string.
            if (patcher.Changed(x => x.ChequeBookName))
            {
                patcher.Current.ChequeBookName = patcher.Current.ChequeBookName?.Trim(' ');
                if (patcher.Current.ChequeBookName.IsEmpty())
                    patcher.Current.ChequeBookName = null;
            }

            // The allowed layouts are the ones the report service returns for this company for the
            // three cheque reports listed. Any other id is rejected, even if it names an existing
            // layout.
            if (patcher.Changed(x => x.ChequeBookLayoutId))
            {
                if (patcher.Current.ChequeBookLayoutId.HasValue)
                {
                    var reportLayoutsRequest = new ReportLayoutsRequest
                    {
                        CompanyId = patcher.Current.CompanyId,
                        ReportIds = new List<int>() { (int)ReportEnum.ChequeOneBillp, (int)ReportEnum.Cheque_Fi, (int)ReportEnum.Cheque_Fi_AS }
                    };


                    if ((await ResolveAsync<List<ReportLayout>>(reportLayoutsRequest))
                        .Where(x => x.Id == patcher.Current.ChequeBookLayoutId).ToList().IsEmpty())
                        throw new WorkBookServerException("Invalid report layout ID specified");
                }
            }

            // The posting account must belong to this company and must not be blocked. A null
            // value clears it.
            if (patcher.Changed(x => x.MiscellaneousheckPostingAccountId))
            {
                if (patcher.Current.MiscellaneousheckPostingAccountId.HasValue)
                {
                    var accountExists = Db.From<FinanceAccount>();
                    accountExists.Where(x => x.Blocked == false && x.CompanyId == patcher.Current.CompanyId && x.Id == patcher.Current.MiscellaneousheckPostingAccountId);
                    if (!await Db.ExistsAsync(accountExists))
                        throw new WorkBookServerException("Cheque posting account does not exist.");
                }
            }

            // The creditor must appear in the company's creditor list. Balances are not needed for
            // the membership test, so they are not requested.
            if (patcher.Changed(x => x.MiscellaneousCreditorArpAccountId))
            {
                if (patcher.Current.MiscellaneousCreditorArpAccountId.HasValue)
                {
                    var creditors = await Get(new CreditorsLimitedRequest { CompanyId = patcher.Current.CompanyId, CreditorBalance = false });
                    if (!creditors.Select(x => x.Id).ToList().Contains(patcher.Current.MiscellaneousCreditorArpAccountId.Value))
                        throw new WorkBookServerException("Specified Misc. creditor is not valid");
                }
            }

            // An empty string passes this check, because it has no non-digit characters.
            // char.IsDigit also accepts Unicode decimal digits from other scripts, not only 0 to
            // 9. The same rule applies to the institution and routing numbers below.
            if (patcher.Changed(x => x.ChequeTransitNumber))
            {
                if (patcher.Current.ChequeTransitNumber != null)
                {
                    if (!patcher.Current.ChequeTransitNumber.Where(x => !char.IsDigit(x)).ToList().IsEmpty())
                        throw new WorkBookMessageException(GetMessage(MessageEnum.TransitNumberMustBeDigits), MessageEnum.TransitNumberMustBeDigits);
                }
            }

            if (patcher.Changed(x => x.ChequeInstitutionNumber))
            {
                if (patcher.Current.ChequeInstitutionNumber != null)
                {
                    if (!patcher.Current.ChequeInstitutionNumber.Where(x => !char.IsDigit(x)).ToList().IsEmpty())
                        throw new WorkBookMessageException(GetMessage(MessageEnum.InstitueNumberMustBeDigits), MessageEnum.InstitueNumberMustBeDigits);
                }
            }

            if (patcher.Changed(x => x.ChequeRoutingNumber))
            {
                if (patcher.Current.ChequeRoutingNumber != null)
                {
                    if (!patcher.Current.ChequeRoutingNumber.Where(x => !char.IsDigit(x)).ToList().IsEmpty())
                        throw new WorkBookMessageException(GetMessage(MessageEnum.RoutingNumberMustBeDigits), MessageEnum.RoutingNumberMustBeDigits);
                }
            }

            await patcher.Execute(true);

            // The saved row is reloaded by the Id taken from the patch body, so the caller gets
            // the stored state after the write.
            return await Get(new CreditorPaymentProposalSetupVisualizationRequest { CompanyId = request.CompanyId, Id = request.Patch["Id"].ToInt() });
        }

        /// <summary>
        /// The character check runs on the untrimmed input, while the trimmed value is returned. Spaces
        /// are allowed, but tabs and other whitespace are rejected. char.IsLetterOrDigit also accepts
        /// non-ASCII letters.
        /// </summary>
        private string fixFileName(string stringIn, bool isPath)
        {
            string stringOut = stringIn?.Trim(' ');

            if (stringIn.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameToFixIsNullOrEmpty),
                    MessageEnum.NameToFixIsNullOrEmpty);
            }

            List<char> allowedChars = new List<char>
            {
                ' ',
                '<',
                '>',
                '-',
                '.',
                '_'
            };
            // Path separators and the drive colon are accepted only when the value is a path, never
            // for a bare file name.
            if (isPath)
            {
                allowedChars.Add('/');
                allowedChars.Add('\\');
                allowedChars.Add(':');
            }

            foreach (char iChar in stringIn)
            {
                if (char.IsLetterOrDigit(iChar) == false && allowedChars.Contains(iChar) == false)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.NameCannotContainPathUnsafeCharactersAndSpaces),
                        MessageEnum.NameCannotContainPathUnsafeCharactersAndSpaces);
                }
            }

            return stringOut;
        }

        /// <summary>
        /// Used to fetch PaymentModeCreditorCode entities from the database
        /// </summary>
        /// <param name="request">The request that defines what entities to return</param>
        /// <returns>A list with the fetched payment mode creditor codes</returns>
        [RequiredRole("2")]
        public async Task<List<PaymentModeCreditorCode>> Get(CreditorPaymentModeCodesRequest request)
        {
            var dbq = Db.From<PaymentModeCreditorCode>();

            // Without a type, codes for all payment mode types are returned.
            if (request.PaymentModeTypeId.HasValue)
                dbq.Where(x => x.PaymentModeTypeId == request.PaymentModeTypeId);

            return await Db.SelectAsync(dbq);
        }

        /// <summary>
        /// Used to select a PaymentModeCreditorCode entity from the database
        /// </summary>
        /// <param name="request">The request defines which entity to fetch</param>
        /// <returns>A PaymentModeCreditorCode entity</returns>
        [RequiredRole("2")]
        public async Task<PaymentModeCreditorCode> Get(CreditorPaymentModeCodeRequest request)
        {
            var dbq = Db.From<PaymentModeCreditorCode>();
            dbq.Where(x => x.Id == request.Id);

            // SingleAsync returns null when no code has this id.
            return await Db.SingleAsync(dbq);
        }

        /// <summary>
        /// Used to select a collection of PaymentModeCreditorPurpose entities
        /// </summary>
        /// <param name="request">The request that defines what entity or entities to fetch from the database</param>
        /// <returns>A list with the fetched result of PaymentModeCreditorPurpose entities</returns>
        [RequiredRole("2")]
        public async Task<List<PaymentModeCreditorPurpose>> Get(CreditorPaymentModePurposesRequest request)
        {
            var dbq = Db.From<PaymentModeCreditorPurpose>();

            // Without a type, purposes for all payment mode types are returned.
            if (request.PaymentModeTypeId.HasValue)
                dbq.Where(x => x.PaymentModeTypeId == request.PaymentModeTypeId);

            return await Db.SelectAsync(dbq);
        }

        /// <summary>
        /// Used to select a singular PaymentModeCreditorPurpose entity
        /// </summary>
        /// <param name="request">The request that defines what entity to fetch from the database</param>
        /// <returns>The selected PaymentModeCreditorPurpose entity</returns>
        [RequiredRole("2")]
        public async Task<PaymentModeCreditorPurpose> Get(CreditorPaymentModePurposeRequest request)
        {
            var dbq = Db.From<PaymentModeCreditorPurpose>();
            dbq.Where(x => x.Id == request.Id);

            // Returns null when no purpose has this id.
            return await Db.SingleAsync(dbq);
        }

        /// <summary>
        /// Get a list of the allowed values for the payment method for a creditor invoice, as defined by vendor parameters and creditor paymenttype
        /// </summary>
        /// <param name="request">The request that defines what payment mode visualziations to fetch from the database</param>
        /// <returns>A list with the fetched PaymentModeVisualization entities</returns>
        [RequiredRole("2")]
        public async Task<List<PaymentMethodVisualization>> Get(CreditorPaymentMethodsVisualizationRequest request)
        {
            // Only rows of payments of companies the user has finance access to.
            var dbq = Db.From<PaymentMethodVisualization>()
                        .Join<FinancialPartnerPaymentProposal>((x, p) => x.FinancialPartnerPaymentProposalId == p.Id)
                        .WBIn<PaymentMethodVisualization, FinancialPartnerPaymentProposal>(p => p.CompanyId, await CheckAccessToFinance(false, true));

            // Without a partner payment id, every such row is returned.
            if (request.FinancialPartnerPaymentId.HasValue)
                dbq.Where(x => x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentId);

            return await Db.SelectAsync(dbq);
        }

        /// <summary>
        /// Get a PaymentMethodVisualization from the database
        /// </summary>
        /// <param name="request">The request that defines what payment method visualization to fetch from the database</param>
        /// <returns>The fetched PaymentMethodVisualization entity</returns>
        [RequiredRole("2")]
        public async Task<PaymentMethodVisualization> Get(CreditorPaymentMethodVisualizationRequest request)
        {
            // Only a row of a payment of a company the user has finance access to.
            var dbq = Db.From<PaymentMethodVisualization>()
                        .Join<FinancialPartnerPaymentProposal>((x, p) => x.FinancialPartnerPaymentProposalId == p.Id)
                        .WBIn<PaymentMethodVisualization, FinancialPartnerPaymentProposal>(p => p.CompanyId, await CheckAccessToFinance(false, true));
            dbq.Where(x => x.Id == request.Id);

            // Returns null when no such row has this id.
            return await Db.SingleAsync(dbq);
        }

        /// <summary>
        /// Select PaymentModeCreditorCompany Entities and their payment mode types from the Database
        /// </summary>
        /// <param name="request">The request that defines what payment mode creditor etitties and payment modes to fetch
        /// from the database. Requires the CompanyId property to be greater than 0</param>
        /// <returns>List containing PaymentModeCreditorCompany Entities with payment modes</returns>
        [RequiredRole("2")]
        public async Task<List<CreditorPaymentSetupOverviewEntryVisualization>> Get(CreditorPaymentSetupEntryVisualizationCompanyRequest request)
        {
            // This is checked first, because the access check below reads request.CompanyId.
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Validate the companyId parameter.
            await CheckAccessToFinance(request.CompanyId);

            var dbq = Db.From<PaymentModeCreditorCompany>();
            // The join matches on both the mode id and the company. A mode with the same id under
            // another company therefore never joins.
            dbq.Join<PaymentModeCreditorCompany, PayModeCreditorVisualization>((x, y) => x.PaymentModeId == y.Id && x.CompanyId == y.CompanyId);

            // Make sure to filter entities depending on the companyid
            dbq.Where(x => x.CompanyId == request.CompanyId);

            // The sort by name runs in memory after the rows are fetched, not in the SQL.
            return (await Db.SelectAsync<CreditorPaymentSetupOverviewEntryVisualization>(dbq)).OrderBy(x => x.Name).ToList();
        }
    }
}
