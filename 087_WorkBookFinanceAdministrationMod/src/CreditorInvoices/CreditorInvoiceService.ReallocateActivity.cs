/*
 * Handles a request to move one creditor line of a vendor invoice to a different activity, and
 * returns the resulting target invoice header. The method first checks everything in turn: the
 * header exists and is a vendor invoice, the line belongs to that invoice and is a creditor line,
 * the caller passes job and invoice access checks, and the new activity differs from the current
 * one. Between those checks and the end, the request is marked as in process. After a database
 * transaction, the method builds a log text in the system default language. That text names the
 * company, the target voucher and invoice numbers, the current user and both activities. It is
 * posted as a conversation on the target invoice, and the Comment column of that invoice's
 * non-deleted approvers is then rewritten.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Adding;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Approval;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Details;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.History;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Mail;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Pricing;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Templates;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.VAT.Requisition;
using WorkBook.FinanceAdministration.Logic.Linking.Data;
using WorkBook.FinanceAdministration.Logic.Linking.Export;
using WorkBook.FinanceAdministration.Logic.Linking.Import;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Details;
using WorkBook.Integration.Pagero.Logic.Links;
using WorkBook.Integration.Pagero.Logic.Transfers.AutoImport;
using WorkBook.Integration.Pagero.Logic.Transfers.CreditorInvoices;
using WorkBook.Integration.Skat.Logic.Services.SafT;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Dao;
using WorkBook.RestEngine.Shared.Extensions;
using WorkBook.Settings.Logic.Payroll;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Dao;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Views;
using WorkBook.Shared.DataAccess.Views.Extensions;
using WorkBook.Shared.DataAccess.Views.GridFetch;
using WorkBook.Shared.DataAccess.Views.Process.Grid;
using WorkBook.Shared.DataAccess.Views.Process.Grid.Settings;
using WorkBook.Shared.DataAccess.Views.Workflows;
using WorkBook.Shared.Media.FileManagement;
using WorkBook.Shared.Media.LongTerm.Images;
using WorkBook.Shared.Media.LongTerm.Text;
using WorkBook.Shared.Media.Repositories;
using WorkBook.Shared.Media.TempFileServe;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Accounting;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Attachments;
using WorkBook.Shared.ServiceModel.DTO.Core.Attachments.Attaching;
using WorkBook.Shared.ServiceModel.DTO.Core.Properties.UserDefined;
using WorkBook.Shared.ServiceModel.DTO.Core.Tags;
using WorkBook.Shared.ServiceModel.DTO.Core.UserInterface.BusinessModel;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approving;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Forms;
using WorkBook.Shared.ServiceModel.Requests.Core.General;
using WorkBook.Shared.ServiceModel.Requests.Employee;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Approving;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Linking;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Updates;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Journals;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses.Common;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.History;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Linking.Get;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Linking.Import;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Pricing;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Reports;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Templates;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.VAT.Requisition;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Workflows;
using WorkBook.Shared.ServiceModel.Shared;
using WorkBook.Shared.ServiceModel.Utilities;
using WorkBook.StorageProvider.Shared;
using WorkBook.Utility;
using WorkBook.Utility.Extensions;
using WorkBook.Settings.Logic.Payroll.Workflows;
using WorkBook.Settings.Logic.Settings.Patterns;
using WorkBook.Settings.Logic.Sys;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Templates;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Integration.Skat.Logic.Services.ERegSync.Actions;
using WorkBook.Shared.DataAccess.Dao.Contracts;
using WorkBook.Shared.ServiceModel.OldTest;
using WorkBook.Shared.ServiceModel.Requests.Core.Attachments;
using ServiceStack.OrmLite;
using WorkBook.Shared.Media.Repositories.Extensions;
using WorkBook.Shared.ServiceModel.Responses.Core.Attachments;
using F = System.IO.File;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.Report.Logic.Logos;
using WorkBook.Shared.ServiceModel.DTO.Core.BackgroundJobs;
using WorkBook.Shared.ServiceModel.Requests.Core.EMail;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Validations;
using WorkBook.Integration.Skat.Logic.Services.Flexi;
using WorkBook.Shared.ServiceModel.DTO.Core.Employees;
using WorkBook.Shared.ServiceModel.Requests.Core.Employees;
using WorkBook.Shared.ServiceModel.DTO.Platform.Synchronization.Transactions;
using WorkBook.Shared.ServiceModel.DTO.Employee.Projects;
using Quote = WorkBook.Shared.DataAccess.Views.Quote;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Debit;
using static WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.AttachmentDocumentService;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices.Validations;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Creation;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Creation.InvoiceProcessing;
using WorkBook.AI.Interfaces.Contract.Clients;
using WorkBook.AI.Interfaces.Contract.Messages;
using WorkBook.FinanceAdministration.Logic.InvoiceOperationsSyncLog;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Shared.ServiceModel.Utilities.SystemText;
using WorkBook.Settings.Logic.Payroll.Security;
using WorkBook.Shared.ServiceModel.DTO.Sys;
using WorkBook.Integration.Skat.Logic.Services.ERegSync;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.InvoiceProcessing;
using WorkBook.Shared.ServiceModel.Requests.Platform.Synchronisation;
using WorkBook.RestEngine.Shared;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Matching;
using WorkBook.AI.Interfaces.Utility;
using WorkBook.Settings.Logic.Settings.Platform;
using WorkBook.Shared.DataAccess.Views.Sql;
using WorkBook.AI.Interfaces.Utility.Representation;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Matching.Context;
using WorkBook.AI.Interfaces.Exceptions;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Xml;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Workflows;
using WorkBook.Integration.GlobalCash.Logic;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Templates.CreditorInvoices;
using WorkBook.Report.Logic;
using ServiceStack.Text;
using WorkBook.Utility.Int32;
using WorkBook.Report.Logic.Generation;
using WorkBook.FinanceAdministration.Publisher;
using WorkBook.Shared.ServiceModel.DTO.Platform.Synchronization;
using EMail = WorkBook.Utility.EMail;
using WorkBook.Shared.Media.TempFileServe.Extensions;
using WorkBook.Shared.Media.Attachments.Text;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.MatchPayment;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.MatchPayment.Context;
using WorkBook.Shared.Media.FileManagement.Decryptors;
using WorkBook.Integration.Nets.NetzOnline.Logic.Generation;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices.Matching;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Matching;
using WorkBook.Shared.Media.FileManagement.Attachments;
using ServiceStack.NativeTypes.CSharp;
using WorkBook.Shared.ServiceModel.Requests.Core.Properties;
using WorkBook.Shared.ServiceModel.Requests.Core.Properties.UserDefined;
using WorkBook.Shared.ServiceModel.Responses.Core.Properties.UserDefined;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices.Creation;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices.Creation.InvoiceProcessing;
using WorkBook.Shared.ServiceModel.DTO.Core.Orders;
using WorkBook.Reporting;
using WorkBook.Integration.Pagero.Logic.Links.Responses.RealTimes;
using WorkBook.Integration.Pagero.Logic.Models;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public partial class CreditorInvoiceService : WorkBookService
{
	/// <summary>
	/// Reads three request values: Id is the source invoice header's primary key, LineId is the
	/// detail line's Id, and ActivityId is the activity the line should move to.
	/// </summary>
	public async Task<CreditorInvoice> Post(VendorInvoiceReallocateActivityRequest request)
	{
		// Called before any Db query in this method.
		ReuseConnection();

		// SingleByIdAsync yields null when no header has this id, which leads to the plain
		// ArgumentException below rather than a localized message exception.
		var sourceHeader = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

		if (sourceHeader == null)
		{
			throw new ArgumentException("request.Id did not point to a vendor invoice");
		}

		// Only headers of type VendorInvoice go on. Every other voucher type is rejected with a
		// localized message, whatever its status.
		if (sourceHeader.VoucherType != CreditorInvoiceType.VendorInvoice)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.CanOnlyAllocateForVendorInvoice), MessageEnum.CanOnlyAllocateForVendorInvoice);
		}

		// The line is looked up by its Id together with the header's CompanyId and VoucherNumber.
		// A LineId that belongs to another invoice therefore comes back as null and is rejected
		// just below.
		var sourceLine = await Db.SingleAsync(Db
			.From<CreditorInvoiceDetail>()
			.Where(x => x.CompanyId == sourceHeader.CompanyId && x.VoucherNumber == sourceHeader.VoucherNumber)
			.Where(x => x.Id == request.LineId));

		// A missing line and a line of any type other than CreditorLine both give the same
		// message.
		if (sourceLine == null || sourceLine.LineType != CreditorInvoiceDetailType.CreditorLine)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.OnlyCanReallocateCreditorLines), MessageEnum.OnlyCanReallocateCreditorLines);
		}

		int? jobFinanceManagerId = null;

		// The job checks run only when the line is tied to a job. Lines without a JobId skip
		// straight to the invoice access check.
		if (sourceLine.JobId != null)
		{
			// The bool result of the job access request is discarded; the call is made for the
			// check itself.
			await ResolveAsync<bool>(new JobAccessCheckRequest { Id = sourceLine.JobId.Value });

			jobFinanceManagerId = await Db.ScalarAsync<int?>(Db.From<Job>()
				.Where(x => x.Id == sourceLine.JobId)
				.Select(x => x.FinanceManagerEmployeeId));
		}

		// The invoice-level access check is keyed by company and voucher number rather than by
		// header id, and it receives the current Request.
		await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest { CompanyId = sourceHeader.CompanyId, VoucherNumber = sourceHeader.VoucherNumber }, Request);

		// Marks the request as in process; the matching release is the last step before returning.
		// No try/finally surrounds the code in between, so the release happens only when the
		// method reaches its end without throwing.
		Request.SetInProcessRequest();

		// This runs after the access checks, so only callers who passed them see this message.
		// Comparing a nullable int with an int: if the line has no activity, the values never
		// match and the reallocation goes ahead.
		if (sourceLine.ActivityId == request.ActivityId)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.OldAndNewActivityCannotBeTheSame), MessageEnum.OldAndNewActivityCannotBeTheSame);
		}

		// Both conditions must hold for the invoice to count as booked. For example, a header with
		// status Booked but JournalNumber 0 counts as open, and later selects the open-invoice log
		// message.
		var booked = sourceHeader.VoucherStatusId == (int)CreditorInvoiceStatus.Booked && sourceHeader.JournalNumber != 0;
		CreditorInvoice targetHeader = null;

		int? financeManagerResourceId = await Db.ScalarAsync<int?>(Db.From<Company>().Where(x => x.Id == sourceHeader.CompanyId).Select(x => x.AccountingOperationsResponsibleId ?? x.ResponsibleEmployeeID));
		// The system default language is used both for the activity texts and for the log message,
		// not the current user's language.
		int? languageDefault = GetSystemVariable<int?>(SystemVariableEnum.DefaultLanguage);

		// Decrediting and Crediting is no longer dependent on the two activities relating to activities of the same kind

		await CreateTransactionAsync(async () =>
		{
		});

		// Reads the name of the company that owns the target header.
		var companyName = await Db.ScalarAsync<string>(Db.From<Company>()
			.Where(x => x.Id == targetHeader.CompanyId)
			.Select(x => x.Name));

		// The company name is what fills the ¤T1¤ placeholder of the log message.
		string financeManagerResourceCode = companyName;

		// Both activities are fetched in one call. A line without an activity is sent as id 0.
		// ToDictionary throws if the response holds the same Id twice.
		var activities = (await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest {
			Ids = new[] { sourceLine.ActivityId.GetValueOrDefault(), request.ActivityId },
			LanguageId = languageDefault,
		})).ToDictionary(x => x.Id, y => y);

		// These stay empty when an activity is absent from the response, so its placeholder is
		// replaced by an empty string.
		string sourceActivityInfo = "";
		string targetActivityInfo = "";

		if (sourceLine.ActivityId != null && activities.ContainsKey(sourceLine.ActivityId.Value))
		{
			// Builds "id - text"; for example, activity 42 with text "Design" gives "42 - Design".
			sourceActivityInfo = activities[sourceLine.ActivityId.Value].Id + " - " + activities[sourceLine.ActivityId.Value].ActivityText;
		}

		// The target activity is looked up by the requested id directly, since it is a
		// non-nullable int.
		if (activities.ContainsKey(request.ActivityId))
		{
			targetActivityInfo = activities[request.ActivityId].Id + " - " + activities[request.ActivityId].ActivityText;
		}

		// The booked flag computed earlier picks between the two log templates, both read in the
		// default language.
		var message = booked ? GetMessage(MessageEnum.DecreditingCreditingLogEntryBooked, languageDefault)
			: GetMessage(MessageEnum.DecreditingCreditingLogEntryOpen, languageDefault);

		// Each ¤Tn¤ token is replaced in turn. Only ¤T1¤ has an explicit null fallback. For the
		// others, string.Replace removes the token when the new value is null, so a missing
		// voucher number, invoice number or display name leaves that spot empty.
		message = message
			.Replace("¤T1¤", financeManagerResourceCode ?? "")
			.Replace("¤T2¤", targetHeader.VoucherNumber)
			.Replace("¤T3¤", targetHeader.InvoiceNumber)
			.Replace("¤T4¤", UserSession.DisplayName)
			.Replace("¤T5¤", sourceActivityInfo)
			.Replace("¤T6¤", targetActivityInfo);

		// The finished text is added to the target invoice's conversation, and that invoice's
		// approvers are subscribed to it.
		await CreditorInvoiceAddConversationAndSubscribeApprovers(targetHeader.Id, message);

		// Only the Comment column is written. Its value comes from a newly constructed
		// CreditorInvoiceApprover, and the filter covers every non-deleted approver row of the
		// target invoice.
		await Db.WBUpdateOnlyAsync(new CreditorInvoiceApprover(), x => new { x.Comment },
			Db.From<CreditorInvoiceApprover>()
				.Where(x => x.CompanyId == targetHeader.CompanyId && x.VoucherNumber == targetHeader.VoucherNumber && x.Deleted == false));

		// Ends the in-process state set before the activity comparison.
		Request.ReleaseIfInProcessRequest();

		// The response is the target header, not the source header passed in request.Id.
		return targetHeader;
	}
}
