using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.CallaNo.Module.Extensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;

namespace WorkBook.Integration.CallaNo.Module.Services;

public partial class CallaNoService : WorkBookService
{
    public async Task<CallaNoCreditorInvoiceImport> Put(CallaNoCreditorInvoiceCreateImportFromCSVRequest request)
    {
        List<CallaNoCreditorInvoiceImportDetail> parsedLines;

        try
        {
            // Parsing runs before the access check and before any database write, so a bad file
            // never creates an import row.
            parsedLines = Request.Files.ParseCSVFiles<CallaNoCreditorInvoiceImportDetail, CallaNoCreditorInvoiceCSVMapping>(request.ColumnSeparator);
        }
        catch (CallaNoFileImportExtensions.CallaNoFileParsingException x)
        {
            throw MessageException(MessageEnum.CallaNo_FileParingProblem, x.Message);
        }
        catch (ArgumentOutOfRangeException)
        {
            throw MessageException(MessageEnum.CallaNo_ParsedLinesZero);
        }

        await CheckAccessToCallaNo(request.CompanyId);

        var import = new CallaNoCreditorInvoiceImport
        {
            ImportFileName = Request.Files.First().FileName,
            ImportStatus   = (int)CallaNoImportStatus.ReadyForConfirmation,
            ImportedById   = UserSession.UserId,
            ImportDate     = DateTime.UtcNow,
            CompanyId      = request.CompanyId
        };

        // The header and its lines are written in one transaction, so a failed bulk insert leaves
        // no orphan header.
        return await CreateTransactionAsync(async () =>
                                            {
                                                // The generated id is needed before the lines can be
                                                // linked, so the header must be inserted first.
                                                var importId = (int)await Db.InsertAsync(import, true).ConfigAwait(true);
                                                import.Id = importId;
                                                foreach (var line in parsedLines)
                                                {
                                                    line.CallaNoCreditorInvoiceImportId = importId;
                                                }

                                                await Db.BulkInsertAsync(parsedLines).ConfigAwait(true);
                                                // The notification is sent from inside the
                                                // transaction, so clients can be told of an import
                                                // that is later rolled back.
                                                SendToChannel(new CallaNoCreditorInvoiceImportNotification(import));

                                                return import;
                                            }).ConfigAwait(false);
    }

    public async Task<GenericStringResponse> Post(CallaNoCreditorInvoiceImportConfirmImportRequest request)
    {
        WorkBookMessageException                               exception = null;
        IPatchDataObject<CallaNoCreditorInvoiceImport>      po        = null;
        List<CallaNoCreditorInvoiceImportDetail>            details   = null;
        var                     crediotorInvoices = new List<CreditorInvoice>();
        var                     creditorInvoiceDetails = new List<CreditorInvoiceDetail>();
        try
        {
            // Only the confirm call runs inside the transaction. Results are copied out so
            // notifications are sent after it ends and are skipped when it fails.
            await CreateTransactionAsync(async () =>
                                         {
                                             (po, var tempDeatils, var tempCreditors, var tempCreditorDetails) = await _repository.Confirm(request);

                                             if (tempDeatils != null)
                                             {
                                                 details = tempDeatils;
                                             }

                                             if (tempCreditors != null)
                                             {
                                                 crediotorInvoices.AddRange(tempCreditors);
                                             }

                                             if (tempCreditorDetails != null)
                                             {
                                                 creditorInvoiceDetails.AddRange(tempCreditorDetails);
                                             }
                                         }).ConfigAwait(true);
        }
        catch (HttpError e) when (e.GetBaseException() is WorkBookMessageException messageException)
        {
            exception = messageException;
        }
        catch (WorkBookMessageException messageException)
        {
            // Invalid creditor and already-imported errors are rethrown to the caller and leave
            // the import row unchanged. Every other message error marks the import as failed.
            switch (messageException.MessageId)
            {
                case (int)MessageEnum.CallaNo_InvalidCreditor:
                case (int)MessageEnum.CallaNo_ImportAlreadyImported:
                    throw;
                default:
                    exception = messageException;
                    break;
            }
        }
        catch (WorkBookServerException e)
        {
            // A server exception is wrapped as a general server error message so it is stored on
            // the import and returned like any other failure.
            exception = new WorkBookMessageException(GetMessage(MessageEnum.General_ServerError, e.Message)
              , MessageEnum.General_ServerError);
        }

        // On any captured failure the import is patched to Failed, its confirmation fields are
        // cleared and the error text is saved.
        if (exception != null) //error occurred
        {
            // When confirm threw before returning a patch object, a fresh one is loaded by the
            // request id so the failure can still be recorded.
            if (po == null)
            {
                po = await this.PatchObject<CallaNoCreditorInvoiceImport>(_userSessionProvider, new()
                                                                                                   {
                                                                                                       { "Id", request.Id.ToString() }
                                                                                                   }).ConfigAwait(false);
            }

            po.Current.ConfirmedById   = null;
            po.Current.ConfirmationDate = null;

            // The first "###" and "$$$" in the message are turned into "(" and ")" before the text
            // is saved.
            po.Current.ErrorMessage = exception.Message.ReplaceFirst("###", "(").ReplaceFirst("$$$", ")");
            po.Current.ImportStatus = (int)CallaNoImportStatus.Failed;

            await po.Execute().ConfigAwait(false);
        }

        //send notifications
        SendToChannel(new CallaNoCreditorInvoiceImportNotification(po.Current, NotificationType.Update));

        // The import notification is sent a second time on success, followed by updates for the
        // import lines and creations for the new creditor invoices and their details.
        if (exception == null)
        {
            SendToChannel(new CallaNoCreditorInvoiceImportNotification(po.Current, NotificationType.Update));
            SendToChannel([.. details.Select(x => new CallaNoCreditorInvoiceImportDetailNotification(x, NotificationType.Update))]);
            SendToChannel([.. crediotorInvoices.Select(x => new CreditorInvoiceNotification(x, NotificationType.New))]);
            SendToChannel([.. creditorInvoiceDetails.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.New))]);
        }

        //return response
        return new()
               {
                   MessageId = exception != null ? (MessageEnum)exception.MessageId : null,
                   Message   = exception?.Message,
                   Success   = exception == null
               };
    }

    public async Task<GenericBoolResponse> Delete(CallaNoCreditorInvoiceImportDeleteRequest request)
    {
        var response = new GenericBoolResponse
                       {
                           Success = true,
                           Value   = true
                       };

        // A missing id counts as success, so deleting the same import twice is harmless.
        var record = await Db.SingleByIdAsync<CallaNoCreditorInvoiceImport>(request.Id).ConfigAwait(true);

        if (record == null)
        {
            return response;
        }

        await CheckAccessToCallaNo(record.CompanyId);

        // Only completed imports are protected. Any other status, Failed included, may be deleted.
        if (ConvertIntToImportStatusEnum(record.ImportStatus) == CallaNoImportStatus.Done)
        {
            throw MessageException(MessageEnum.CallaNo_CreditorInvoiceAlreadyConfirmed);
        }

        // Deletion is a soft delete. Only the status column is updated, and the queries below hide
        // these rows.
        record.ImportStatus = (int)CallaNoImportStatus.Deleted;
        await Db.UpdateOnlyFieldsAsync(record, x => x.ImportStatus, where: x => x.Id == record.Id).ConfigAwait(false);

        SendToChannel(new CallaNoCreditorInvoiceImportNotification(record, NotificationType.Delete));

        return response;
    }

    /// <summary>
    /// Base query for import headers. It is limited to companies the user has finance access to and
    /// always excludes deleted imports.
    /// </summary>
    async Task<SqlExpression<CallaNoCreditorInvoiceImport>> CallaNoCreditorInvoiceSqlExpression(Expression<Func<CallaNoCreditorInvoiceImport, bool>> filter = null)
    {
        var query = Db.From<CallaNoCreditorInvoiceImport>();
        // Column names are prefixed with the table name so filters stay unambiguous when joins are
        // added.
        query.PrefixFieldWithTableName = true;

        if (filter != null)
        {
            query.Where(filter);
        }

        query.WBIn(x => x.CompanyId, await CheckAccessToFinance());

        query.Where(x => x.ImportStatus != (int)CallaNoImportStatus.Deleted);

        return query;
    }

    /// <summary>
    /// Single lookup built on the batch method. A line hidden by access rules or by a deleted
    /// header gives the same missing error as a line that does not exist.
    /// </summary>
    public async Task<CallaNoCreditorInvoiceImportDetail> Get(CallaNoCreditorInvoiceImportDetailRequest request)
    {
        var result = (await Get(new[] { request })).SingleOrDefault();

        if (result == null)
        {
            throw MessageException(MessageEnum.CallaNo_ImportDetailsMissing);
        }

        return result;
    }

    public async Task<List<CallaNoCreditorInvoiceImportDetail>> Get(CallaNoCreditorInvoiceImportDetailRequest[] requests)
    {
        var query = await CallaNoCreditorInvoiceDetailSqlExpression();

        query.WBIn(x => x.Id, requests.Select(x => x.Id));

        return await Db.WBSelectAsync(query).ConfigAwait(false);
    }

    /// <summary>
    /// Returns line ids, optionally limited by header ids. A null filter returns every visible
    /// line.
    /// </summary>
    public async Task<List<int>> Get(CallaNoCreditorInvoiceImportDetailIdsRequest request)
    {
        var query = await CallaNoCreditorInvoiceDetailSqlExpression();

        if (request.CallaNoCreditorInvoiceIds != null)
        {
            query.WBIn<CallaNoCreditorInvoiceImportDetail, CallaNoCreditorInvoiceImport>(x => x.Id, request.CallaNoCreditorInvoiceIds);
        }

        query.Select(x => x.Id);

        return await Db.WBSelectAsync<CallaNoCreditorInvoiceImportDetail, int>(query).ConfigAwait(false);
    }

    /// <summary>
    /// Base query for import lines. It joins the header so deleted imports and companies without
    /// finance access are filtered out.
    /// </summary>
    async Task<SqlExpression<CallaNoCreditorInvoiceImportDetail>> CallaNoCreditorInvoiceDetailSqlExpression(Expression<Func<CallaNoCreditorInvoiceImportDetail, bool>> filter = null)
    {
        var query = Db.From<CallaNoCreditorInvoiceImportDetail>();

        query.PrefixFieldWithTableName = true;

        if (filter != null)
        {
            query.Where(filter);
        }

        // The deleted check sits in the join condition, so lines of deleted imports never appear.
        query.Join<CallaNoCreditorInvoiceImport>((detail, header) => detail.CallaNoCreditorInvoiceImportId ==
                                                                        header.Id && header.ImportStatus != (int)CallaNoImportStatus.Deleted);

        query.WBIn<CallaNoCreditorInvoiceImportDetail,CallaNoCreditorInvoiceImport>(x => x.CompanyId, await CheckAccessToFinance());

        return query;
    }

    //Common methods
    public async Task<bool> CheckAccessToCallaNo(int companyId, bool raiseError = true)
    {
        return await this.CheckAccessToFinance(companyId, raiseError).ConfigAwait(false);
    }

    /// <summary>
    /// Unknown values throw instead of falling back, so the initial assignment is only there to
    /// satisfy definite assignment.
    /// </summary>
    public CallaNoImportStatus ConvertIntToImportStatusEnum(int value)
    {
        var type = CallaNoImportStatus.ReadyForConfirmation;

        if (Enum.IsDefined(typeof(CallaNoImportStatus), value))
        {
            type = (CallaNoImportStatus)value;
        }
        else
        {
            throw new WorkBookServerException("Could not convert int to CallaNoCreditorInvoiceImportStatus.");
        }

        return type;
    }
}
