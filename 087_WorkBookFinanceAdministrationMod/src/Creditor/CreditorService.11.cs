/*
 * Serves creditor payment operations for a company: listing the cheques of a payment run,
 * cancelling a cheque, creating a payment header, and fetching inbound invoices from Pagero. The
 * database-facing methods first await a finance access check for the request's company. They then
 * call a stored procedure whose parameters are mapped from the request and the session user. The
 * Pagero call is handed to an inbound invoice logic object that the constructor wires once from
 * the base service's resolver, executor, connector and configuration. Creating a payment header
 * also publishes a create notification carrying the new id.
 */
using System.Data;
using System.Text.RegularExpressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Account.AccountReceivable;
using WorkBook.FinanceAdministration.Logic.Account.AccountReceivable.Interfaces;
using WorkBook.FinanceAdministration.Logic.Account.FinanceJournal;
using WorkBook.FinanceAdministration.Logic.Account.StatutoryRegulation;
using WorkBook.FinanceAdministration.Logic.Billing.Interfaces;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic.Administration.AuditLog;
using WorkBook.Shared.Authorization.Enums;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Agent;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable.Enum;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vouchers.Enum;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Excluded;
using WorkBook.Shared.ServiceModel.ModelVisualizations.Account.FinanceTransaction;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.Utility.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IPageroInboundInvoiceLogic _pageroInboundInvoiceLogic;

    /// <summary>
    /// Builds the Pagero inbound invoice logic once per service instance, using dependencies held
    /// by the base service, so each request served by this instance reuses the same object graph.
    /// </summary>
    public CreditorService(IDateTimeProvider dateTimeProvider) : base()
    {
        _dateTimeProvider = dateTimeProvider;
        // One FinanceDocumentsService is created here and passed both to the conversation service
        // and to the Pagero logic, so both work against the same instance.
        var _financeDocumentsService = new FinanceDocumentsService(_runInProcessExecutor, _workbookResolver, _configurationFromDb);
        _pageroInboundInvoiceLogic = new PageroInboundInvoiceLogic(new PageroClientFactory(),
            new PageroAuthenticationLogic(_workbookResolver, _runInProcessExecutor, _dbConnector, new PageroOauth2ClientAdapter()),
            _messageProvider,
            new FinanceConversationService(_workbookResolver, _configurationFromDb, _dbConnector, _runInProcessExecutor,
            new UserRepository(_dbConnector),
            _financeDocumentsService),
            new SPExecutor(_dbConnector),
            new FinanceRepositoriesContainer(_dbConnector, _workbookResolver),
            _workbookResolver,
            _runInProcessExecutor,
            _dbConnector,
            _connectionReuser,
            new PageroInboundInvoiceDataLogic(new PageroInboundInvoiceDataRepository(_dbConnector), _settingsAccessChecker),
            _configurationFromDb,
            new PageroAgentsService(_runInProcessExecutor, _workbookResolver),
            _financeDocumentsService,
            _applicationSettings);
    }

    /// <summary>
    /// Returns the cheques of a payment run for the given company and payment method, one
    /// visualization per row of ArpPaySelectRunCheques, in the order the procedure yields them.
    /// When the procedure returns no rows, the result is an empty list.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<CreditorPayableChequeVisualization>> Get(CreditorPayableChequeVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        List<CreditorPayableChequeVisualization> response = new List<CreditorPayableChequeVisualization>();

        // The aggregation filter string maps to a procedure code. "Invoices" gives 1 and
        // "PaymentRequests" gives 2, while "AccountTranscations", null or any other value keeps
        // the default 0. Matching is exact and case-sensitive, so "invoices" yields 0.
        int aggregatingFilterValue = 0;

        if (request.FilterAggregating == "AccountTranscations")
            aggregatingFilterValue = 0;

        if (request.FilterAggregating == "Invoices")
            aggregatingFilterValue = 1;
        if (request.FilterAggregating == "PaymentRequests")
            aggregatingFilterValue = 2;

        using (var conn = Db.ToDbConnection())
        {
            await using (var cmd = conn.CreateCommand().SetCommand("ArpPaySelectRunCheques", CommandType.StoredProcedure))
            {
                cmd.AddParam("UserId", this.UserSession.UserId, DbType.Int32);
                cmd.AddIntParam("CompanyId", request.CompanyId);
                cmd.AddNumParam("Method", request.PaymentMethodId);
                cmd.AddIntParam("Aggregate", aggregatingFilterValue);

                // Threshold is added only when the request carries one; otherwise the parameter is
                // omitted entirely rather than sent as null.
                if (request.FilterPaymentThreshold.HasValue)
                    cmd.AddNumParam("Threshold", request.FilterPaymentThreshold.Value);

                // Both due-date bounds are converted with ToDbTimestamp before being passed as
                // numeric parameters.
                cmd.AddNumParam("FromDueDate", request.FilterPeriodFrom.ToDbTimestamp());
                cmd.AddNumParam("ToDueDate", request.FilterPeriodTo.ToDbTimestamp());


                await using (var reader = await cmd.ExecuteReaderAsync())
                {
                    if (reader.HasRows)
                    {
                        while (await reader.ReadAsync())
                        {
                            // Columns read with Convert.ToInt32 or Convert.ToDateTime throw on a
                            // database null. The amounts read through reader.Value<decimal?>
                            // (original, current and currentCurrency) may come back as null.
                            response.Add(
                                new CreditorPayableChequeVisualization(Convert.ToInt32(reader["number"])
                                    , Convert.ToInt32(reader["currencyId"])
                                    , Convert.ToDateTime(reader["accountingDate"])
                                    , Convert.ToString(reader["paymentMethodName"])
                                    , Convert.ToString(reader["financialPartnerName"])
                                    , reader.Value<decimal?>("original")
                                    , reader.Value<decimal?>("current")
                                    , Convert.ToInt32(reader["companyId"])
                                    , Convert.ToString(reader["companyName"])
                                    , Convert.ToInt32(reader["paymentMethodId"])
                                    , Convert.ToInt32(reader["financialPartnerAccountId"])
                                    , reader.Value<string>("reference")
                                    , "dkk"
                                    , reader.Value<decimal?>("currentCurrency")
                                    , reader.Value<bool>("invoiceExists")
                                    , reader.Value<int>("financialPartnerTransactionsId")
                                    , reader.Value<int>("invoiceId")
                                    , reader.Value<string>("productReleaseStatusName")));
                        }
                    }
                }
            }
        }

        return response;
    }

    /// <summary>
    /// Voids one cheque through ArpPayCancelCheque, passing ChequeId as ArcId together with the
    /// void date and the session user. A null request throws before any access check. Errors from
    /// the procedure propagate, so true is returned only after the call completes.
    /// </summary>
    [RequiredRole("2")]
    public async Task<bool> Post(CreditorPayableChequeCancelRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        await CheckAccessToFinance(request.CompanyId);

        using var sp = Db.SqlProc("ArpPayCancelCheque", new
        {
            UserId = this.UserSession.UserId,
            CompanyId = request.CompanyId,
            ArcId = request.ChequeId,
            VoidDate = request.VoidDate
        });

        await sp.ExecuteNonQueryAsync();

        return true;
    }

    /// <summary>
    /// Delegates fetching inbound invoices to the Pagero logic and returns its list of strings
    /// unchanged. Unlike the other endpoints here, it makes no finance access check of its own and
    /// is gated only by its role attribute.
    /// </summary>
    [RequiredRole("Agent")]
    public async Task<IList<string>> Put(CreditorInvoicesPageroRequest request)
    {
        return await _pageroInboundInvoiceLogic.FetchInvoicesFromPagero(request);
    }

    
    
    
    // Moved here from CreditorService.4.cs: another version of the built CreditorService.36.cs's Put (other procedure
    // parameter names, NotificationType.Create).
    [RequiredRole("2")]

    public async Task<int> Put(FinancialPartnerPayableHeaderCreateRequest request)
    {
        // Access is checked and the payment mode validated, both awaited, before the procedure is
        // built. An exception from either stops the creation.
        await CheckAccessToFinance(request.CompanyId);

        await validatePaymentDefinitionId(request.CompanyId, request.PaymentModeId);

        using var sp = Db.SqlProc("ArpCrPayCreate", new
        {
            ArpId = UserSession.UserId,
            VrtPartnerId = request.CompanyId,
            ArpcrPayModeId = request.PaymentModeId,
            CurrencyId = request.CurrencyId,
            ArpPayDateUntil = request.PaymentUntilDate,
            ArpPayFirstPayDate = request.FirstPaymentDate,
            PayGroupId = request.PaymentGroupId,
            AccReceivablePayableId = request.FinancialPartnerAccountId,
            ArpPayFixPayDate = request.FixPaymentDate
            
        });

        // The output parameter is added before execution. After ExecuteNonQueryAsync its Value
        // holds the id the procedure assigned, so a returned 57 becomes paymentGroupId 57.
        var paymentId = sp.AddParam("ArpPayId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
        await sp.ExecuteNonQueryAsync();

        var paymentGroupId = paymentId.Value.ConvertTo<int>();

        // The notification carries that same id and the company, is typed as a create, and uses
        // the session user as its resource.
        var notification = new CreditorPaymentNotification()
        {
            Id = paymentGroupId,
            CompanyId = request.CompanyId,
            ResourceId = UserSession.UserId,
            Type = NotificationType.Create
        };

        // Publishing happens only after the procedure has succeeded and before the id is returned
        // to the caller.
        SendToChannel(notification);

        return paymentGroupId;
    }
}
