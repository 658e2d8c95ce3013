/*
 * Serves creditor (supplier) data. It lists creditors whose payable approver is among the
 * requested resources, looks up suppliers by a CVR or e-invoice identifier, and validates and
 * applies patches to a financial partner's address, country and privilege flags. It also parks
 * payment lines with a history log, mails payment proposal links, and updates payment proposals
 * through stored procedures. Every method works through the shared `Db` connection or hands work
 * to other services through `ResolveAsync`. Some steps depend on order, such as the checks before
 * the write, or a stored procedure before a refresh.
 */
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Accounts.Creditor;
using WorkBook.FinanceAdministration.DataModel.Accounts.Creditor;
using WorkBook.FinanceAdministration.DataModel.Payment;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.OIO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Request.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Reporting;
using WorkBook.Shared.ServiceModel.Requests.Settings.Administration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Response.FinanceAdm.Accounts.Creditor;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
    public object Get(CreditorListRequest request)
    {
        // Starts from an always-true predicate, so an empty `PayableApproverResourceIds` selects
        // every approver row's `ResourceId` and no filter is added.
        var expression = PredicateBuilder.True<FinancialPartnerPayableApprover>();
        if (request.PayableApproverResourceIds.Any())
        {
            expression = expression.And(x => request.PayableApproverResourceIds.Contains(x.ResourceId));
        }

        // Loads the approver resource ids into a list, which the join below uses as an `IN` set.
        var approvers = Db.From<FinancialPartnerPayableApprover>().Where(expression).Select(x => x.ResourceId).ToList();;

        // The join keeps creditors that are not OIO e-invoice partners and whose
        // `PayableApproverId` is in the loaded set. `Paging(request)` applies the request's
        // paging, and only the visualization half `v` of each row is returned.
        return Db.QueryLeftJoin<FinancialPartnerLimitedVisualization, FinancialPartner>((v, f) => f.Id == v.Id &&
            f.EInvoiceId != (int)EInvoiceType.OIO && Sql.In(f.PayableApproverId, approvers)).Paging(request).Select((v, f) => new { v, f })
            .Execute(x => x.v);
    }

    public object Get(CreditorSupplierRequest request)
    {
        var expression = PredicateBuilder.True<FinancialPartnerLimitedVisualization>();
        // Stays unassigned on the failing path, because that path always throws, so every path
        // that reaches the query has assigned it.
        int? supplierId;
        try
        {
            // Parses `request.Cvr` as an e-invoice supplier identifier. A format exception from
            // this block becomes an HTTP error below, and a parsed but invalid identifier is
            // rejected with the same error code.
            var supplier = new EInvoiceSupplierIdentifier
            {
                CompanyEilFormat = request.Cvr
            };

            if (supplier.IsValid())
            {
                // The VAT/registration-number predicate is only narrowed when a CVR is given.
                if (request.Cvr != null)
                {
                    expression = expression.And(x => x.VatIdentificationNumber == request.Cvr || x.CompanyRegistrationNumber == request.Cvr);
                }

                supplierId = supplier.SupplierId;
            }
            else
            {
                throw new HttpError(ErrorCode.EInvoicesAddressIdentifierInvalid.ToString());
            }
        }
        catch (InvalidEInvoiceIdentityFormatException ex)
        {
            // The error text is the numeric error code, a colon, then the parse message.
            throw new HttpError($"{(int)ErrorCode.EInvoicesAddressIdentifierInvalid}:{ex.Message}", ex.Message);
        }

        // Only rows with `IsSupplier` match. With no CVR, every supplier matches. With `EInvoice`
        // true, `SupplierId` must equal the parsed id. With `EInvoice` false or null, the VAT or
        // registration number must equal the CVR. With `EInvoice` true and a null parsed id, both
        // branches are false and nothing matches.
        return Db.QueryLeftJoin<FinancialPartnerLimitedVisualization, FinancialPartner>((v, f) => f.Id == v.Id).
            Condition((v, f) =>  f.IsSupplier && (request.Cvr == null || (request.EInvoice==true && supplierId != null && f.SupplierId == supplierId)|| 
                (!request.EInvoice.GetValueOrDefault() && expression.Invoke(v))));
    }

    public async Task<int> Put(IPatchDataObject<FinancialPartner> po)
    {
        // Validates the current country, state and county ids before anything is written. Only the
        // nullness of the returned items is used below.
        var countryValidationCheckResponse = await ResolveAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest { Id = po.Current.CountryId, StateId = po.Current.CountryStateId, CountyId = po.Current.CountryCountyId }, "Get");

        // When a country is set, a changed state id fails if `Item2` is non-null, and a changed
        // county id fails if `Item3` is non-null. Both sides of the `Item1` test apply these same
        // checks. Unchanged ids are never rejected here.
        if (po.Current.CountryId != null)
        {
            if (countryValidationCheckResponse.Item1 != null)
            {
                if (po.Changed(x => x.CountryStateId) && countryValidationCheckResponse.Item2 != null)
                {
                    throw new HttpError(ErrorCode.CountryValidationCheckFailed, [po.Current.CountryId, countryValidationCheckResponse.Item2, countryValidationCheckResponse.Item3]);
                }

                if (po.Changed(x => x.CountryCountyId) && countryValidationCheckResponse.Item3 != null)
                {
                    throw new HttpError(ErrorCode.CountryValidationCheckFailed, [po.Current.CountryId, countryValidationCheckResponse.Item2, countryValidationCheckResponse.Item3]);
                }
            }
            else
            {
                if (po.Changed(x => x.CountryStateId) && countryValidationCheckResponse.Item2 != null)
                {
                    throw new HttpError(ErrorCode.CountryValidationCheckFailed, [po.Current.CountryId, countryValidationCheckResponse.Item2, countryValidationCheckResponse.Item3]);
                }

                if (po.Changed(x => x.CountryCountyId) && countryValidationCheckResponse.Item3 != null)
                {
                    throw new HttpError(ErrorCode.CountryValidationCheckFailed, [po.Current.CountryId, countryValidationCheckResponse.Item2, countryValidationCheckResponse.Item3]);
                }
            }
        }

        // Asks the address service for derived values. The code below reads `Item2` as a city,
        // `Item3` as a state id and `Item4` as a county id, while `Item1` only gates their use.
        var addressData = await ResolveAsync<Tuple<int?, string, int?, int?>>(new HandleAddressChangesRequest
        {
            PostCodeChanged = po.Changed(x => x.ZipCode),
            CountryChanged = po.Changed(x => x.CountryId),
            StateIdChanged = po.Changed(x => x.CountryStateId),
            PostCode = po.Current.ZipCode,
            CountryId = po.Current.CountryId,
            StateId = po.Current.CountryStateId,
            CountyId = po.Current.CountryCountyId,
            City = po.Current.City
        }, HttpMethods.Get);

        // The address is only filled in after a postcode or country change. The city is replaced
        // unless `Item2` is null. State and county are filled only where they are still null and a
        // country is set, so explicit values survive.
        if ((po.Changed(x => x.ZipCode) || po.Changed(x => x.CountryId)) && addressData.Item1 != null)
        {
            po.Current.City = addressData.Item2 ?? po.Current.City;
            if (po.Current.CountryId != null)
            {
                po.Current.CountryStateId ??= addressData.Item3;
                po.Current.CountryCountyId ??= addressData.Item4;
            }
        }

        if (po.Changed(x => x.IsPayableApproverOnly))
        {
            // Records a privilege change request. The detail is "Checked" only when the
            // approver-only flag is true and `IsPostingAccountSupplier` is exactly false. A null
            // posting flag gives "Unchecked".
            await ResolveAsync(new FinancialPartnerChangeRequestRequest(po.Current.Id, FinancialPartnerAccountType.Creditor, po.Current.IsPayableApproverOnly is true ? PrivilegeEnum.PayableApproverOnlyTick : PrivilegeEnum.PayableApproverOnlyNoTick, po.Current.IsPayableApproverOnly.ToString() == true.ToString()&&po.Current.IsPostingAccountSupplier == false ? "Checked" : "Unchecked"), HttpMethods.Put);
        }

        // Approver-only and posting-account supplier exclude each other: turning one on clears the
        // other.
        if (po.Changed(x => x.IsPayableApproverOnly) && po.Current.IsPayableApproverOnly is true)
        {
            po.Current.IsPostingAccountSupplier = false;
        }

        if (po.Changed(x => x.IsPostingAccountSupplier))
        {
            // The detail here is the flag's own text, so true, false and null give different
            // strings.
            await ResolveAsync(new FinancialPartnerChangeRequestRequest(po.Current.Id, FinancialPartnerAccountType.Creditor, po.Current.IsPostingAccountSupplier is true ? PrivilegeEnum.PostingAccountSupplierTick : PrivilegeEnum.PostingAccountSupplierNoTick, po.Current.IsPostingAccountSupplier.ToString()), HttpMethods.Put);
        }

        if (po.Changed(x => x.IsPostingAccountSupplier) && po.Current.IsPostingAccountSupplier is true)
        {
            po.Current.IsPayableApproverOnly = false;
        }

        // A lock change writes `IsLockedAccount` straight to the row, then executes without
        // calling `po.Update()`, unlike the path below.
        if (po.Changed(x => x.IsLockedAccount))
        {
             Db.Update<FinancialPartner>(new { IsLockedAccount = po.Current.IsLockedAccount }, x => x.Id == po.Current.Id);

             return await po.ExecuteDynamic<int>();
        }

        po.Update();
        return await po.ExecuteDynamic<int>();
    }

    /// <summary>
    /// `LoadSingleById` also loads the partner's references, not just its own columns.
    /// </summary>
    public object Get(CreditorByVendorIdRequest request) =>
        Db.LoadSingleById<FinancialPartner>(request.Id);

    public async Task Post(CreditorTransactionSetParkedRequest request)
    {
        // Putting a transaction on hold with no reason uses reason id 1. For example,
        // `PaymentOnHold` true with `ReasonId` 0 sends 1. A release keeps the given reason.
        if (request.ReasonId == default && request.PaymentOnHold)
        {
            request.ReasonId = 1;
        }
        ReuseConnection();

        // The fourth visualization argument is passed as its default value.
        await ResolveAsync<bool>(new UpdatePaymentOnHoldStatusRequest { PaymentOnHoldValuesToUpdate = new PaymentOnHoldVisualization(request.PaymentOnHold, request.ReasonId, request.Comment, default, request.TransactionId) }, HttpMethods.Post);
    }

    public async Task Put(FinancialPartnerPaymentLinesParkPaymentDetailRequest request, IPatchDataObject<FinancialPartnerPaymentProposalSettlement> po)
    {
        // The patch keys decide the status. Patching `ParkDetailId` forces status Parked. Patching
        // only the status clears the park detail. If both keys are present, `ParkDetailId` wins.
        if (request.Patch.ContainsKey("ParkDetailId"))
        {
            po.Current.PaymentDetailStatusId = PaymentDetailStatus.Parked.Value;
        }
        else if(request.Patch.ContainsKey("PaymentDetailStatusId"))
        {
            po.Current.ParkDetailId = null;
        }

        // A history entry is written only when a park or dispute field is patched. Each logged
        // field carries its new value only when its own key was patched, otherwise null.
        if (request.Patch.ContainsKey("DisputeReasonId") || request.Patch.ContainsKey("ParkDetailId") || request.Patch.ContainsKey("ParkComment") || request.Patch.ContainsKey("IsParkedOnHold"))
        {
            // The header supplies the partner and transaction ids for the log. A missing
            // `SupplierId` is logged as 0.
            var header = await ResolveAsync<FinancialPartnerPayableHeader>(new FinancialPartnerPaymentHeaderVisualizationsRequest { Id = po.Current.AccountReceivablePayablePayId });
            await ResolveAsync(new FinancialPartnerVisualizationHistoryLogRequest<FinancialPartnerPaymentProposalSettlement, FinancialPartnerPaymentLinesVisualizationHistoryLog>
            {
                FinancialPartnerId = header.SupplierId.GetValueOrDefault(),
                ParentId = po.Current.Id,
                ParkDetailId = request.Patch.ContainsKey("ParkDetailId") ? po.Current.ParkDetailId : null,
                ReasonId = request.Patch.ContainsKey("DisputeReasonId") ? po.Current.DisputeReasonId : null,
                IsParkedOnHold = request.Patch.ContainsKey("IsParkedOnHold") ? po.Current.IsParkedOnHold : null,
                Comment = request.Patch.ContainsKey("ParkComment") ? po.Current.ParkComment : null,
                TransactionId = header.AccountTransactionId
            });
        }
    }

    public async Task<object> Get(FinanceCreditorPaymentProposalSendMailRequest request)
    {
        // The link is the server address, the list view path with a trailing slash, and the list's
        // lowercased type name, with a query that opens the detail view.
        var viewUri = $"{ServerAddress}{Config.ActListViewPagePath.EnsureEndsWith("/")}{Path.GetFileName(request.List.GetFriendlyTypeName())?.ToLower()}?showDetail=true";

        // One template mail is sent per distinct payment header. For example, three lines under
        // two headers give two mails, each with that header's publish id.
        foreach (var headerId in request.List.Select(x => x.AccountReceivablePayablePayId).Distinct())
        {
            SendTemplateMail(new FinanceCreditorPaymentProposalTemplate
            {
                FinanceCreditorPaymentProposalLink = viewUri,
                PayableRordMangrPublish = (await ResolveAsync<FinancialPartnerPayableHeader>(new FinancialPartnerPaymentHeaderVisualizationRequest { Id = headerId })).RordMangrPublishId
            });
        }

        // The company email constant is passed as extra recipients of the final message.
        const string additionalEmails = CompanySettings.CompanyEmail;
        
        return await ResolveAsync(new SendEmailMessageRequest
        {
            Request = request,
            AdditionalEmailCollection = additionalEmails
        });
    }

    public async Task<FinancialPartnerPaymentProposal> Put(
        IPatchDataObject<FinancialPartnerPaymentProposal> po,
        Expression<Func<FinancialPartnerPaymentProposal, object>> specialAllowList)
    {
        // When an allow-listed payment field changed, the stored procedure writes these payment
        // details for the current user. `po` is then refreshed and those fields reset before the
        // final execute.
        if (po.AnyChanged(specialAllowList))
        {
            using (var command = Db.SqlProc("ArpCrPayUpdatePaymentInformation", new { UserId = UserSession.UserId, 
                po.Current.AccountReceivablePayablePayId, po.Current.Id, po.Current.PaymentMethodId,
                po.Current.PaymentCreditorNumber, po.Current.PaymentIdentifyingNumber, po.Current.BankRegistrationNumber, 
                po.Current.BankAccountNumber, po.Current.SwiftNumber, po.Current.IbanNumber }))
            {
                await command.ExecuteNonQueryAsync();
            }
            await po.Refresh();
            po.ResetFields(specialAllowList);
        }
        
        // The payment recheck runs on every call, whether or not payment details changed, and it
        // runs before `po.Execute(true)`.
        using (var command = Db.SqlProc("ArpPayPaymentReCheck", new { UserId = UserSession.UserId, po.Current.AccountReceivablePayablePayId}))
        {
            await command.ExecuteNonQueryAsync();
        }
        return await po.Execute(true);
    }


    public async Task Put(FinancialPartnerPaymentLinesUpdatePaymentDatesRequest request, List<FinancialPartnerPaymentProposal> financialPartnerPaymentProposals)
    {
        // Each proposal is patched in turn with only its id and the formatted payment date. An
        // empty list sends no patches.
        foreach (var financialPartnerPaymentProposal in financialPartnerPaymentProposals)
        {
            var patch = new Dictionary<string, string>
            {
                { "Id", financialPartnerPaymentProposal.Id.ToString() },
                { "PaymentDate", GetServiceStackTime(request.PaymentDate) }
            };
            await Patch(new FinancialPartnerPaymentLinesPatchRequest { Patch = patch });
        }
    }
}
