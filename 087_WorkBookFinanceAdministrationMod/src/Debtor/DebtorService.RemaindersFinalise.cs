/*
 * Handles three debtor-side POST operations: finalising remainders into a finance journal, moving
 * an invoice to another debtor, and running an eliminations equalization for a partner account.
 * Each handler first validates the request and then hands the real booking work to a named stored
 * procedure on the service's Db connection. The remainders handler checks company ownership and an
 * open posting period first. It then runs its procedure inside a transaction and loads the journal
 * whose number the procedure returned. The invoice handler returns the invoice re-read after its
 * procedure runs, and the equalization handler returns true once its procedure has run.
 */
#region

using AutoWrapper.Extensions;
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Data;
using WorkBook.FinanceAdministration.BusinessModel.Enums;
using WorkBook.FinanceAdministration.Logic.DynamicProperties;
using WorkBook.FinanceAdministration.Logic.Helpers;
using WorkBook.FinanceAdministration.Logic.ParameterObjects.Generics;
using WorkBook.FinanceAdministration.Logic.Services.DebtorServices;
using WorkBook.FinanceAdministration.Logic.Services.Pagero;
using WorkBook.FinanceAdministration.Logic.Services.Skat;
using WorkBook.FinanceAdministration.Logic.Services.Vies;
using WorkBook.FinanceAdministration.Logic.Services.Voting;
using WorkBook.FinanceAdministration.Logic.Services.Voting.Parameters;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.Contracts;
using WorkBook.Integration.Skat.Logic.Contracts;
using WorkBook.Report.Logic.Reports.FinanceAdministration;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.Htmls;
using WorkBook.Settings.Logic.Htmls.Templates;
using WorkBook.Settings.Logic.Numbering.TypeHandlers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Acquisition;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Debtor;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.Job;
using WorkBook.Shared.Media;
using WorkBook.Shared.Media.Infrastructure.Abstractions;
using WorkBook.Shared.Media.Infrastructure.Models;
using WorkBook.Shared.Media.Infrastructure.WorkBook;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ExchangeRate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.CVR;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vies;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Jobs;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Messages;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CVR;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.Pagero;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Setup;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Vies;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Jobs;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Acquisition;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor.Pagero;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Responses.Job.Invoices;
using WorkBook.Shared.ServiceModel.Services.FinanceAdministration.Vies;
using WorkBook.StorageProvider.Utility;
using WorkBook.Utility;
using Debtor = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Debtor.Debtor;
using PaymentRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.PaymentRequest;
using PaymentResponse = WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor.PaymentResponse;

#endregion

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService : WorkBookService
{
    /// <summary>
    /// Finalises open remainders for debtors (Type 0), creditors (Type 1) or both (Type 2),
    /// optionally narrowed to one AccountId, and returns the journal the stored procedure created.
    /// </summary>
    public async Task<FinanceJournal> Post(RemaindersFinaliseTransactionRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        // Set inside the transaction callback; it stays null only if that callback never assigns
        // it.
        int? journalNumber = default;

        // Type must be 0, 1 or 2; for example, Type 3 or -1 is rejected here before any database
        // lookup.
        if (request.Type > 2 || request.Type < 0)
        {
            throw new WorkBookServerException("Invalid account type. (0 for debtor, 1 for creditor, 2 for both)");
        }

        // The account check applies only to a single-sided run. With Type 2, or with no AccountId,
        // the procedure receives the request values unchecked.
        if (request.Type != 2 && request.AccountId is not null)
        {
            var account = await Db.SingleByIdAsync<FinancialPartner>(request.AccountId);

            // Type is already limited to 0 or 1 on this path, so a missing account always throws
            // one of the two messages below.
            if (account is null)
            {
                if (request.Type == 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DebtorNotFoundInDatabase),
                        MessageEnum.DebtorNotFoundInDatabase);
                }

                if (request.Type == 1)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorNotFoundInDatabase),
                        MessageEnum.CreditorNotFoundInDatabase);
                }
            }

            // Stops one company from finalising another company's partner account by passing a
            // foreign AccountId.
            if (account.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Account id does not belong to company id: " +
                                                  request.CompanyId);
            }

            request.CompanyId = account.CompanyId;
        }

        // PostDate must fall inside some period of this company, with both bounds inclusive, that
        // has AllowPosting set. A date in a closed period or outside every period is rejected
        // before anything is written.
        if (!await Db.ExistsAsync(Db.From<FinancePeriod>().Where(x =>
                x.CompanyId == request.CompanyId && request.PostDate >= x.StartDate &&
                request.PostDate <= x.EndDate && x.AllowPosting == true)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceTransactionsDateNotInFinanceYear),
                MessageEnum.FinanceTransactionsDateNotInFinanceYear);
        }

        ReuseConnection();
        // Running the procedure in a transaction lets its writes commit or fail as one unit.
        await CreateTransactionAsync(async () =>
        {
            using (var command = OrmLiteReadApi.SqlProc(Db, "RemaindersFinaliseTransaction", new
                   {
                       request.CompanyId,
                       request.PostDate,
                       request.AccountId,
                       request.Type,
                       request.VoucherType
                   }))
            {
                // The procedure returns the new journal number as a single scalar, which is
                // converted to int.
                journalNumber = Convert.ToInt32(command.ExecuteScalar());
            }
        });

        // Re-reads the full journal through the journal-by-number request, so the caller gets the
        // same shape as a normal journal lookup.
        return await ResolveAsync<FinanceJournal>(
            new FinanceJournalByJournalNumberRequest
            {
                CompanyId = request.CompanyId,
                JournalNumber = journalNumber.Value,
            });
    }

    /// <summary>
    /// Reassigns an invoice to another debtor and returns the invoice as stored after the change.
    /// </summary>
    public async Task<Invoice> Post(JobInvoiceDebtorRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // InvoiceId is nullable on the request, so it is checked explicitly before .Value is used
        // below.
        if (request.InvoiceId is null)
        {
            throw new ArgumentNullException(nameof(request.InvoiceId) + " is required");
        }

        var invoice = await ResolveAsync<Invoice>(new InvoiceRequest
        {
            Id = request.InvoiceId.Value
        });

        if (invoice is null)
        {
            throw MessageException(MessageEnum.InvoiceNotFound);
        }

        // Invoices tied to a retainer project delivery job price cannot change debtor; the invoice
        // id is passed into the message.
        if (invoice.RetainerProjectDeliveryJobPriceId != null)
        {
            throw MessageException(MessageEnum.InvoiceRetainerCannotChangeDebtor, invoice.Id.ToString());
        }

        // The procedure receives the session user, the new debtor, the Blocked flag and whether
        // the delivery debtor changes too. DebtorId itself is not checked here.
        using (var command = OrmLiteReadApi.SqlProc(Db, "JobInvoiceDebtorChange", new
               {
                   UserId = UserSession.UserId,
                   InvoiceId = request.InvoiceId,
                   NewDebtorId = request.DebtorId,
                   Blocked = request.Blocked,
                   ChangeDeliveryDebtor = request.ChangeDeliveryDebtor
               }))
        {
            await command.ExecuteNonQueryAsync();
            // Reloads the invoice from the table after the procedure has run, so the returned
            // object reflects the procedure's changes rather than the earlier resolved copy.
            return await Db.SingleByIdAsync<Invoice>(request.InvoiceId.Value);
        }
    }

    /// <summary>
    /// Runs the eliminations equalization procedure for one partner account and returns true when
    /// it executes. Otherwise it throws.
    /// </summary>
    public async Task<bool> Post(FinanceAccountEliminationsEqualizationRequest request)
    {
        if (request.CompanyId == 0)
        {
            throw new WorkBookServerException("Id is required");
        }

        // The returned transactions are not used further here; the call serves as the access check
        // for the company.
        AccountReceivableTransactions accountReceivableTransactions =
            await CheckAccessAndGetAccountReceivableTransactions(request.CompanyId);

        // The partner is looked up by RelatedAccountId within the company, and its transaction
        // convection decides whether equalization may run.
        FinancialPartner debtor = await GetDebtor(request.CompanyId, request.RelatedAccountId);

        bool isTransactionConvectionPhysical = debtor.TransactionConvection == TransactionConvection.Physical;
        bool isTransactionConvectionAccumulative =
            debtor.TransactionConvection == TransactionConvection.Accumulative;
        bool isTransactionConvectionItems = debtor.TransactionConvection == TransactionConvection.Items;

        // Only the Physical, Accumulative and Items convections are accepted; any other value
        // falls through to the exception at the end.
        if (isTransactionConvectionPhysical || isTransactionConvectionAccumulative ||
            isTransactionConvectionItems)
        {
            ReuseConnection();
            // The procedure receives the session user plus the related debtor, account, journal
            // and voucher numbers exactly as sent in the request.
            using var command = OrmLiteReadApi.SqlProc(Db, "FinanceAccountEliminationsEqualizationRequest",
                new
                {
                    UserId = UserSession.UserId,
                    request.CompanyId,
                    request.RelatedDebtorId,
                    request.RelatedAccountId,
                    request.RelatedJournalNumber,
                    request.RelatedVoucherNumber
                }
            );
            await command.ExecuteNonQueryAsync();
            return true;
        }

        // Reached for a partner whose transaction convection is none of the three accepted kinds.
        throw MessageException(MessageEnum.NoAccountTypeOrInvalid);
    }
}
