/*
 * Adds two operations to the subscription service. One stores a new numbered sequence for users
 * with finance-administration access and sends an insert notice to the current user. The other
 * runs the SubsListInvoices stored procedure and reads the invoice id it returns through an output
 * parameter. Unless only output is requested, it also queues a background document job for each
 * returned row that has a job id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions;
using WorkBook.AI.Interfaces;
using WorkBook.FinanceAdministration.Logic.Services.Subscriptions;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic.Services.Einvoice;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core.Documents;
using WorkBook.Shared.ServiceModel.DTO.Core.RequiredFields;
using WorkBook.Shared.ServiceModel.DTO.Core.Users;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoices.Charges;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoices.InvoiceReferences;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions.Invoice;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionService : WorkBookService
{
    public async Task<SubscriptionSequence> Put(SubscriptionSequencePutRequest request)
    {
        await CheckAccess(CompanyEmployeeAccess.FinanceAdministration);
        var item = new SubscriptionSequence
        {
            SequenceCd = request.SequenceCd,
            SequenceName = request.SequenceName,
            SequenceStart = request.SequenceStart,
            SequenceEnd = request.SequenceEnd,
            Prefix = request.Prefix,
            Suffix = request.Suffix
        };
        // The check runs before the insert, so nothing is stored for a bad range; equal values
        // pass, e.g. start 5 and end 5, while start 10 and end 5 throws.
        if (request.SequenceStart > request.SequenceEnd)
            throw new WorkBookMessageException(GetMessage(MessageEnum.SequenceEndMustBeBiggerThenSequenceStart), MessageEnum.SequenceEndMustBeBiggerThenSequenceStart);
        // With selectIdentity the generated key comes back as a long, hence the int casts in the
        // notice and in the reload below.
        var id = await Db.InsertAsync(item, selectIdentity: true);
        SendToUser(UserSession.UserId, nameof(SubscriptionSequence), new
        {
            Id = (int)id,
            Mode = DatabaseModificationEnum.Insert.ToString()
        });
        // The row is read back so the response reflects what the database actually stored rather
        // than the request values.
        return await Db.SingleByIdAsync<SubscriptionSequence>((int)id);
    }

    // Post(SubscriptionItem) moved into the built SubscriptionService.2.cs.

    public async Task<List<SubscriptionListInvoiceVisualization>> GetSubscriptionListInvoices(DateTime? invoiceDate, DateTime calculateDate, int subscriptionId, int dataLevel, bool outputOnly, int subscriptionCustomerId)
    {
        WorkBook.Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime((invoiceDate, nameof(invoiceDate)), (calculateDate, nameof(calculateDate)));

        // excludeDefaults false makes zero and false values such as DataLevel 0 or IsOutputOnly
        // false still reach the procedure; a null invoiceDate falls back to calculateDate.
        using var command = Db.SqlProc("SubsListInvoices", new
        {
            UserId = UserSession.UserId,
            SubscriptionId = subscriptionId,
            CalculateDate = calculateDate,
            DataLevel = dataLevel,
            IsOutputOnly = outputOnly,
            SubscriptionCustomerId = subscriptionCustomerId,
            InvoiceDate = invoiceDate ?? calculateDate
        }, excludeDefaults: false);
        // The output parameter must be attached before execution and is only read after the rows
        // have been consumed.
        var outputParam = command.AddParam("InvoiceId", null, ParameterDirection.Output, DbType.Int32);

        var results = await command.ConvertToListAsync<SubscriptionListInvoiceVisualization>();

        var intOutputParam = outputParam.ParseDbParameter<int?>();
        List<SubscriptionListInvoiceVisualization>? outputResults = new List<SubscriptionListInvoiceVisualization>();
        if (!outputOnly)
        {
            // Outside output-only mode a null or zero id means no invoice was produced, so the
            // call fails before any job is queued.
            if (intOutputParam.GetValueOrDefault() == 0)
                throw MessageException(MessageEnum.SubscriptionListInvoiceIdNotGenerated);

            // Placeholder row whose only meaningful value is the new invoice id; its other ids are
            // zero.
            outputResults.Add(new SubscriptionListInvoiceVisualization
            {
                InvoiceId = intOutputParam,
                Id = 0,
                SubscriptionItemId = 0,
                RecordId = 0,
            });
        }

        // Every row carries the same invoice id, which may be null in output-only mode.
        foreach (var result in results)
            result.InvoiceId = intOutputParam;

        if (!outputOnly)
        {
            // Only rows with a job id trigger a GET document job; each request is wrapped
            // separately so a failure discards that one and the loop continues.
            foreach (var jobResult in results.Where(x => x.JobId.HasValue))
            {
                try
                {
                    CreateBackgroundWork(new CreateMessageQueueRequest
                    {
                        Request = new DocumentsJobRequest
                        {
                            Id = jobResult.JobId.Value,
                            DirectoryPath = "/",
                            IncludeConversationDirectories = false,
                            ForceTemplateCreation = false
                        },
                        Verb = "GET",
                        ErrorType = CreateTaskErrorType.ShowErrorToCurrentUser,
                        OnlyMessageToCurrentUser = false
                    });
                }
                catch { }
            }
        }


        // outputResults holds exactly the placeholder when outputOnly is false, so callers get the
        // procedure's rows only in output-only mode.
        if (outputResults.Any())
            return outputResults;
        else
            return results;
    }
}
