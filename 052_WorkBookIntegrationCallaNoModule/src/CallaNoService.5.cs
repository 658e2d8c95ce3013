/*
 * Imports CSV files of creditor invoices and of buy orders. Each import is stored as a header row
 * plus its parsed lines, and clients are notified over a channel. Both Put handlers parse the
 * uploaded files, run access checks, then insert the header, take its new identity, stamp it on
 * every line and bulk insert the lines inside one transaction. Deletes are soft: they set a
 * status, and queries leave rows with that status out. Creditor invoice queries start from shared
 * expression builders that limit rows to the companies the finance access check returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.CallaNo.Module.Extensions;
using static WorkBook.CallaNo.Module.Extensions.CallaNoFileImportExtensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;

namespace WorkBook.Integration.CallaNo.Module.Services;

public partial class CallaNoService : WorkBookService
{
    public async Task<CallaNoCreditorInvoiceImport> Put(CallaNoCreditorInvoiceCreateImportFromCSVRequest request)
    {
        List<CallaNoCreditorInvoiceImportDetail> parsedLines;

        try
        {
            // Parsing runs before the access check, so a malformed file is reported even when the
            // caller has no access to the company.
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

        // The header starts in ReadyForConfirmation and takes its file name from the first
        // uploaded file only.
        var import = new CallaNoCreditorInvoiceImport
        {
            ImportFileName = Request.Files.First().FileName,
            ImportStatus   = (int)CallaNoImportStatus.ReadyForConfirmation,
            ImportedById   = UserSession.UserId,
            ImportDate     = DateTime.UtcNow,
            CompanyId      = request.CompanyId
        };

        return await CreateTransactionAsync(async () =>
                                            {
                                                // InsertAsync with selectIdentity returns the new
                                                // key as a long, so it is cast to int for the line
                                                // foreign keys.
                                                var importId = (int)await Db.InsertAsync(import, true).ConfigureAwait(true);
                                                import.Id = importId;
                                                // Every line needs the header id before the bulk
                                                // insert, because the lines are only tied to their
                                                // import through this column.
                                                foreach (var line in parsedLines)
                                                {
                                                    line.CallaNoCreditorInvoiceImportId = importId;
                                                }

                                                await Db.BulkInsertAsync(parsedLines).ConfigureAwait(true);
                                                // The notification carries the header object built
                                                // in memory, with its Id now set.
                                                SendToChannel(new CallaNoCreditorInvoiceImportNotification(import));

                                                return import;
                                            }).ConfigureAwait(false);
    }

    public async Task<GenericBoolResponse> Delete(CallaNoCreditorInvoiceImportDeleteRequest request)
    {
        // The same success response is used both for a missing record and for a real delete, so
        // deleting an unknown id is not an error.
        var response = new GenericBoolResponse
                       {
                           Success = true,
                           Value   = true
                       };

        // This lookup does not filter on status, so a record that is already Deleted is marked
        // Deleted again and a second delete notification is sent.
        var record = await Db.SingleByIdAsync<CallaNoCreditorInvoiceImport>(request.Id).ConfigureAwait(true);

        if (record == null)
        {
            return response;
        }

        await CheckAccessToCallaNo(record.CompanyId);

        // ConvertIntToImportStatusEnum throws if the stored int is not a defined status, so a
        // corrupt status stops the delete before anything is written.
        if (ConvertIntToImportStatusEnum(record.ImportStatus) == CallaNoImportStatus.Done)
        {
            throw MessageException(MessageEnum.CallaNo_CreditorInvoiceAlreadyConfirmed);
        }

        record.ImportStatus = (int)CallaNoImportStatus.Deleted;
        // Only the ImportStatus column is written, so other fields changed elsewhere on the row
        // are not overwritten.
        await Db.UpdateOnlyFieldsAsync(record, x => x.ImportStatus, where: x => x.Id == record.Id).ConfigureAwait(false);

        SendToChannel(new CallaNoCreditorInvoiceImportNotification(record, NotificationType.Delete));

        return response;
    }

    public async Task<CallaNoCreditorInvoiceImport> Get(CallaNoCreditorInvoiceImportRequest request)
    {
        // The array overload applies the company and not-deleted filters, so an id that is deleted
        // or belongs to an inaccessible company gives null here and raises the not-found message.
        var result = (await Get(new[] { request })).SingleOrDefault();
        if (result == null)
        {
            throw MessageException(MessageEnum.NoCallaNoCreditorInvoiceImportFoundById);
        }
        return result;
    }

    public async Task<List<CallaNoCreditorInvoiceImport>> Get(CallaNoCreditorInvoiceImportRequest[] requests)
    {
        // The base expression already limits rows to accessible companies and drops Deleted
        // imports, and this overload only adds the id list.
        var baseSqlExpression = await this.CallaNoCreditorInvoiceSqlExpression();
        baseSqlExpression
            .WBIn(x => x.Id, requests.Select(x => x.Id));
        return await Db.WBSelectAsync(baseSqlExpression);
    }

    public async Task<List<int>> Get(CallaNoCreditorInvoiceImportIdsRequest request)
    {
        var callaNoCreditorInvoiceSqlExpression = await this.CallaNoCreditorInvoiceSqlExpression();
        // This filter on the requested company is added on top of the accessible-company filter,
        // so a company outside the caller's access returns an empty list.
        callaNoCreditorInvoiceSqlExpression
            .Where(x =>
                x.CompanyId == request.CompanyId);

        if (request.From.HasValue || request.To.HasValue)
        {
            // The dates are validated only when at least one is given, and before any date
            // condition is added.
            SqlParametersValidator.ValidateDateTime((request.From, "From"), (request.To, "To"));

            // Both bounds are inclusive, e.g. From and To both set to the same instant match only
            // imports stamped exactly at that instant.
            if (request.From.HasValue && request.To.HasValue)
            {
                callaNoCreditorInvoiceSqlExpression
                    .Where(x =>
                        x.ImportDate >= request.From && x.ImportDate <= request.To);
            }
            else if (request.From.HasValue)
            {
                callaNoCreditorInvoiceSqlExpression
                    .Where(x =>
                        x.ImportDate >= request.From);
            }
            else if (request.To.HasValue)
            {
                callaNoCreditorInvoiceSqlExpression
                    .Where(x =>
                        x.ImportDate <= request.To);
            }
        }

        if (request.Status.HasValue)
        {
            // The status is converted to int outside the lambda, so the query compares against a
            // captured int value.
            var status = (int)request.Status.Value;

            callaNoCreditorInvoiceSqlExpression
                .Where(x =>
                    x.ImportStatus == status);
        }

        return (await Db.WBSelectAsync(callaNoCreditorInvoiceSqlExpression))
            .Select(x => x.Id).ToList();
    }

    /// <summary>
    /// Builds the shared header query: an optional caller filter, the accessible companies and the
    /// removal of Deleted imports, in that order, all combined by Where.
    /// </summary>
    async Task<SqlExpression<CallaNoCreditorInvoiceImport>> CallaNoCreditorInvoiceSqlExpression(Expression<Func<CallaNoCreditorInvoiceImport, bool>> filter = null)
    {
        var query = Db.From<CallaNoCreditorInvoiceImport>();
        // Field names are prefixed with the table name so that conditions added later stay
        // unambiguous if joins are added.
        query.PrefixFieldWithTableName = true;

        if (filter != null)
        {
            query.Where(filter);
        }

        // CheckAccessToFinance with no arguments supplies the company ids the caller may see, and
        // the query is limited to those.
        query.WBIn(x => x.CompanyId, await CheckAccessToFinance());

        query.Where(x => x.ImportStatus != (int)CallaNoImportStatus.Deleted);

        return query;
    }

    public async Task<CallaNoCreditorInvoiceImportDetail> Get(CallaNoCreditorInvoiceImportDetailRequest request)
    {
        // An id that points to a line of a deleted import, or of an inaccessible company, is
        // dropped by the join and ends in CallaNo_ImportDetailsMissing.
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

        return await Db.WBSelectAsync(query).ConfigureAwait(false);
    }

    public async Task<List<int>> Get(CallaNoCreditorInvoiceImportDetailIdsRequest request)
    {
        var query = await CallaNoCreditorInvoiceDetailSqlExpression();

        // With no header ids given, the ids of every detail line the caller can reach are
        // returned.
        if (request.CallaNoCreditorInvoiceIds != null)
        {
            // The two type arguments apply this filter to the joined header table, so the listed
            // ids are matched against import header ids.
            query.WBIn<CallaNoCreditorInvoiceImportDetail, CallaNoCreditorInvoiceImport>(x => x.Id, request.CallaNoCreditorInvoiceIds);
        }

        // Only the Id column is selected, which lets the select read the result as a plain list of
        // ints.
        query.Select(x => x.Id);

        return await Db.WBSelectAsync<CallaNoCreditorInvoiceImportDetail, int>(query).ConfigureAwait(false);
    }

    /// <summary>
    /// Builds the shared detail query: an optional filter, an inner join to the header that
    /// excludes Deleted headers, and a company restriction on the header.
    /// </summary>
    async Task<SqlExpression<CallaNoCreditorInvoiceImportDetail>> CallaNoCreditorInvoiceDetailSqlExpression(Expression<Func<CallaNoCreditorInvoiceImportDetail, bool>> filter = null)
    {
        var query = Db.From<CallaNoCreditorInvoiceImportDetail>();

        query.PrefixFieldWithTableName = true;

        if (filter != null)
        {
            query.Where(filter);
        }

        // The not-deleted condition sits inside the join itself, so details of deleted imports
        // never match.
        query.Join<CallaNoCreditorInvoiceImport>((detail, header) => detail.CallaNoCreditorInvoiceImportId ==
                                                                        header.Id && header.ImportStatus != (int)CallaNoImportStatus.Deleted);

        query.WBIn<CallaNoCreditorInvoiceImportDetail,CallaNoCreditorInvoiceImport>(x => x.CompanyId, await CheckAccessToFinance());

        return query;
    }

    //Common methods
    public async Task<bool> CheckAccessToCallaNo(int companyId, bool raiseError = true)
    {
        return await this.CheckAccessToFinance(companyId, raiseError).ConfigureAwait(false);
    }

    public CallaNoImportStatus ConvertIntToImportStatusEnum(int value)
    {
        // This starting value is always replaced by the cast or lost to the exception; a defined
        // value such as the int of Done comes back as Done.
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

public Task<List<CallaNoBuyOrderImport>> Get(CallaNoBuyOrderImportsRequest request)
{
using (new InvariantCultureBlock())
{
// Only active imports in New status are listed.
SqlExpression<CallaNoBuyOrderImport> imports = Db.From<CallaNoBuyOrderImport>().Where(x => x.IsActive == true && x.StatusId == (int)CallaNoBuyOrderImport.Status.New);
// An ImportId of zero or less leaves the filter off and returns all matching imports.
if (request.ImportId > 0)
{
imports = imports.And(x => x.Id == request.ImportId);
}

return Db.SelectAsync(imports);
}
}

	/// <summary>
	/// Passes when every company of the given jobs comes back from the finance access request and
	/// the account type is above 2; otherwise a single job falls back to the job access check and
	/// several jobs raise CallaNoAPIMissingCompanies.
	/// </summary>
	private async Task CheckUserAccessImportToJobIds(int[] jobIds)
	{
		SqlExpression<Job> jobIdsQry = Db.From<Job>();
		jobIdsQry.WBIn(x => x.Id, jobIds);
		jobIdsQry.Select(x => x.CompanyId);
		List<int> by = await Db.WBSelectAsync<Job, int>(jobIdsQry);
		// Ids of jobs that do not exist add no company, and an empty job list yields zero
		// companies, so the counts match at 0 and 0.
		List<int> companyIds = by.Distinct().ToList();
		List<Company> companies = (await ResolveAsync<IEnumerable<Company>>(companyIds.Select(x => new FinanceAccessCompanyRequest
		{
			Id = x
		}).ToArray())).ToList();

		if (companyIds.Count() == companies.Count() && UserSession.UserAccountType > 2)
		{
			return;
		}

		if (jobIds.Length == 1)
		{
			await ResolveAsync<bool>(new JobAccessCheckRequest
			{
				Id = jobIds.First()
			});
		}
		else
		{
			throw MessageException(MessageEnum.CallaNoAPIMissingCompanies);
		}
	}

	/// <summary>
	/// Checks that the import exists, then treats the distinct ProjectNumber values of its parsed
	/// lines as job ids for the access check.
	/// </summary>
	private async Task CheckUserAccessToBuyImport(int importId)
	{
		if (!await Db.ExistsAsync<CallaNoBuyOrderImport>(x => x.Id == importId))
		{
			throw new WorkBookServerException("The specified GaleForceMedia import ID does not exist");
		}

		SqlExpression<CallaNoBuyOrderImportLineParsed> jobIdsQry = Db.From<CallaNoBuyOrderImportLineParsed>();
		jobIdsQry.Where(x => x.CallaNoBuyOrderImportId == importId);
		jobIdsQry.Select(x => x.ProjectNumber);
		IEnumerable<int> importProjectIds = (await Db.ColumnAsync<int>(jobIdsQry)).Distinct();
		await CheckUserAccessImportToJobIds(importProjectIds.ToArray());
	}
	public async Task<List<CallaNoBuyOrderImportLineParsed>> Get(CallaNoBuyOrderImportLinesParsedRequest request)
	{
		// The access check also rejects an unknown id, so only the deleted status needs checking
		// here.
		await CheckUserAccessToBuyImport(request.Id);
		if (await Db.ExistsAsync<CallaNoBuyOrderImport>(x => x.StatusId == (int)CallaNoBuyOrderImport.Status.Deleted && x.Id == request.Id))
		{
			throw MessageException(MessageEnum.CallaNoAPIImportDeleted);
		}

		return await Db.SelectAsync<CallaNoBuyOrderImportLineParsed>(x => x.CallaNoBuyOrderImportId == request.Id);
	}
	public async Task<GenericBoolResponse> Delete(CallaNoBuyOrderImportDeleteRequest request)
	{
		// A missing import already fails inside the access check, so the null check that follows
		// is a second guard.
		await CheckUserAccessToBuyImport(request.Id);
		CallaNoBuyOrderImport import = await Db.SingleByIdAsync<CallaNoBuyOrderImport>(request.Id);
		if (import == null)
		{
			throw new WorkBookServerException("The import (ID: " + request.Id + ") does not exist");
		}
		// An Imported buy order cannot be deleted, and unlike the creditor invoice delete a second
		// delete raises an error.
		if (import.StatusId == (int)CallaNoBuyOrderImport.Status.Imported)
		{
			throw MessageException(MessageEnum.CallaNoAPIMarkAsDeletedFailure);
		}

		if (import.StatusId == (int)CallaNoBuyOrderImport.Status.Deleted)
		{
			throw MessageException(MessageEnum.CallaNoAPIImportAlreadyDeleted);
		}
		import.StatusId = (int)CallaNoBuyOrderImport.Status.Deleted;
		// UpdateAsync writes the whole row, not only StatusId.
		await Db.UpdateAsync(import);
		SendToChannel(new CallaNoBuyOrderImportNotification(import, Shared.Constants.NotificationType.Delete));
		return new GenericBoolResponse
		{
			Success = true,
			Value = true
		};
	}

	public async Task<CallaNoBuyOrderImport> Put(CallaNoBuyOrderCreateImportFromCSVRequest request)
	{
		List<CallaNoBuyOrderImportLineParsed> lines;
		try
		{
			lines = Request.Files.ParseCSVFiles<CallaNoBuyOrderImportLineParsed, CallaNoFileImportExtensions.CallaNoBuyLineCSVMapping>(request.ColumnSeparator);
		}
		catch (CallaNoFileImportExtensions.CallaNoFileParsingException e)
		{
			throw MessageException(MessageEnum.IncomingCallaNoFileParsingFailed, e.Message);
		}
		catch (ArgumentOutOfRangeException)
		{
			throw MessageException(MessageEnum.CallaNoAPINoSingleFile);
		}

		// All checks run before the transaction opens, so no header is written if any job, item or
		// spot count fails.
		await CheckUserAccessImportToJobIds(lines.Select(x => x.ProjectNumber).Distinct().ToArray());
		checkInvalidUseOfCommissionActivity(lines.Select(x => x.ItemId).Distinct().ToArray());

		// Any line with zero or negative Spots rejects the whole file.
		if (lines.Where(x => x.Spots <= 0).Any())
		{
			throw new WorkBookServerException("The GaleForceMedia import failed as one or more lines has zero or negative amount of spots.");
		}

		return await CreateTransactionAsync(async () =>
		{
			long widx = await Db.InsertAsync<CallaNoBuyOrderImport>(new CallaNoBuyOrderImport
			{
				ImportedByResourceId = UserSession.UserId,
				StatusId = (int)CallaNoBuyOrderImport.Status.New,
				FileName = Request.Files.First().FileName,
				CreatedDate = DateTime.UtcNow.Date,
				ExecutedDate = null,
				ExecutedByResourceId = null
			}, selectIdentity: true);

			int importRecordId = (int)widx;
			foreach (CallaNoBuyOrderImportLineParsed ml in lines)
			{
				ml.CallaNoBuyOrderImportId = importRecordId;
			}

			await Db.BulkInsertAsync((IEnumerable<CallaNoBuyOrderImportLineParsed>)lines);
			// The header is read back after the insert so that the notification and the result
			// carry the stored row.
			CallaNoBuyOrderImport import = await Db.SingleByIdAsync<CallaNoBuyOrderImport>(importRecordId);

			SendToChannel(new CallaNoBuyOrderImportNotification(import, Shared.Constants.NotificationType.Insert));
			return import;
		});
	}
}
