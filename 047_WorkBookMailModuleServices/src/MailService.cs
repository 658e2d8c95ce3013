/*
 * Serves a user's mail drafts, their attachments and the mail log through ServiceStack request
 * DTOs. It reads and writes rows with OrmLite and hands document bodies and attachment files to
 * other services through ResolveAsync. Draft and attachment lookups filter on the session user's
 * id, so asking for another user's draft yields null, which callers turn into a not-found or
 * not-allowed error. A draft body is stored as an HTML document keyed by the draft id. Attachment
 * files sit in a configured storage folder under the name draftId_fileName. After their data is
 * written, draft create, update and delete, and archive conversion, push a message to a socket
 * channel.
 */
using System.Net;
using System.Security.Claims;
using System.Text.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Integration.Module.Services.ReportServerApiClient;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.RichEditDocument;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using WorkBook.Shared.Helpers; (namespace held by no part)

namespace WorkBook.Mail.Module.Services;

[Authenticate]
class MailService : WorkBookService
{
	/// <summary>
	/// Built in the constructor from the inherited database configuration and message provider, not
	/// injected; used only to get the JSON client that merges the signature into a new draft.
	/// </summary>
	private readonly IReportServerApiClientService _reportServerApiClientService;
	private readonly Utility.Abstractions.IMailer _mailer;

	public MailService(Utility.Abstractions.IMailer mailer)
	{
		_reportServerApiClientService = new ReportServerApiClientService(_configurationFromDb, _messageProvider);
		_mailer = mailer;
	}

	/// <summary>
	/// Matches on both id and owner, so a draft owned by someone else returns null instead of
	/// throwing; Patch and the archive methods rely on that null.
	/// </summary>
	public async Task<MailDraft> Get(MailDraftRequest request) =>
		await Db.SingleAsync(Db.From<MailDraft>()
		.Where(x => x.Id == request.Id && x.ResourceId == UserSession.UserId));

	public async Task<List<MailDraft>> Get(MailDraftRequests request) =>
		await Db.SelectAsync<MailDraft>(x => x.ResourceId == UserSession.UserId);

	/// <summary>
	/// Batch lookup: only ids that belong to the session user come back, so the list can be shorter
	/// than the request array.
	/// </summary>
	public async Task<List<MailDraft>> Get(MailDraftRequest[] request) =>
		await Db.WBSelectAsync(Db.From<MailDraft>()
		.Where(x => x.ResourceId == UserSession.UserId)
		.WBIn(x => x.Id, request.Select(y => y.Id)));

	/// <summary>
	/// Creates a draft owned by the caller, optionally seeds its HTML body with the user's
	/// signature, then notifies listeners with type Insert.
	/// </summary>
	public async Task<MailDraft> Put(MailDraftCreateRequest request)
	{
		var newDTO = request.Draft;
		newDTO.ResourceId = UserSession.UserId;
		// From falls back to the session email; if both are empty the draft is rejected before any
		// row is written.
		newDTO.From ??= UserSession.Email;
		if (string.IsNullOrEmpty(newDTO.From))
			throw MessageException(MessageEnum.MissingMailValueFrom);

		var overrideSenderEmailActive = GetSystemVariable<bool>(SystemVariableEnum.OverrideSenderEmailActive);
		var overrideSenderEmail = GetSystemVariable<string>(SystemVariableEnum.OverrideSenderEmail);

		// A system-wide override replaces whatever sender was supplied, but only when the flag is
		// on and the address is non-empty.
		if (overrideSenderEmailActive && !overrideSenderEmail.IsNullOrEmpty())
		{
			newDTO.From = overrideSenderEmail;
		}

		// The id must be known before the signature step, because the body document is saved under
		// the draft id.
		newDTO.Id = (int)await Db.InsertAsync(newDTO, selectIdentity: true);

		// A null IncludeSignature counts as true, so callers must send false explicitly to skip
		// the signature.
		if (request.IncludeSignature ?? true)
		{
			HttpResult signature = null;
			try
			{
				signature = await ResolveAsync<HttpResult>(new WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document.RetrieveDocumentRequest()
				{
					RefId = newDTO.ResourceId,
					RefType = (int)RefTypeEnum.UserSignature,
					Format = "html"
				});
			}
			catch (HttpError e)
			{
				// The error is rethrown only when all three checks hold. Any other HttpError is
				// swallowed and leaves signature null, so the draft is still created, just without
				// a body.
				if (e.ErrorCode != "WorkBookMessageException" && e.Options.ContainsKey("ErrorId") && e.Options["ErrorId"] != "66119")
					throw;
			}

			if (signature != null)
	        {
		        // The report server client is built from the current HTTP request; it turns the
		        // signature HTML plus the inserted text into the new draft body.
		        var jsonClient = await _reportServerApiClientService.GetJsonHttpClient(Request);

		        // The text sent is two line breaks, which the rich edit endpoint combines with the
		        // uploaded signature file.
		        var insertTextRequest = new RichEditDocumentInsertTextRequest()
		        {
			        TextToInsert = $"{Environment.NewLine}{Environment.NewLine}"
		        };

		        await using var signatureStream = new MemoryStream();
		        await signature.WriteToAsync(signatureStream);
		        // Rewinds after writing; without it the upload would start at the end of the
		        // stream and send nothing.
		        signatureStream.Seek(0, SeekOrigin.Begin);

		        var result = await jsonClient.PostFilesWithRequestAsync<Stream>(insertTextRequest,
			        new[] { new UploadFile(signatureStream) });

		        await using var mailDraftStream = result;
		        // The returned stream is rewound too, so SaveDocumentRequest reads the whole body.
		        mailDraftStream.Seek(0, SeekOrigin.Begin);

		        await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document.SaveDocumentRequest()
		        {
			        RequestStream = mailDraftStream,
			        Format = "html",
			        RefId = newDTO.Id,
			        RefType = (int)RefTypeEnum.MailDraft,
		        });
	        }
		}
		SendToChannel(SocketChannelEnum.MailDraftUpdated, new { id = newDTO.Id, type = "Insert" });

		return newDTO;
	}

	/// <summary>
	/// A full DTO post is turned into a patch dictionary and routed through Patch, so it obeys the
	/// same ownership and allowed-field rules.
	/// </summary>
	public async Task<MailDraft> Post(MailDraft request)
	{
		return await Patch(new MailDraftPatchRequest
		{
			Patch = CreatePatchDictionary(request, false)
		});
	}

	public async Task<MailDraft> Patch(MailDraftPatchRequest request)
	{
		var po = await this.PatchObject<MailDraft>(_userSessionProvider, request.Patch);

		// Ownership is checked against the stored row (Original), so a patch cannot take over
		// someone else's draft by changing ResourceId.
		if (po.Original.ResourceId != UserSession.UserId)
			throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllowed), MessageEnum.NotAllowed);

		// Any changed field outside this whitelist aborts the patch. For example, changing Subject
		// and From together throws, naming From, and nothing is saved.
		var lockedFields = po.GetChangedFields().Except(GetFieldNames<MailDraft>(x => new
		{
			x.Subject,
			x.To,
			x.CC,
			x.BCC,
			x.ReferenceType,
			x.ReferenceId,
			x.Archive
		}));

		if (lockedFields.Any())
			throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + lockedFields.Join(","));

		await po.Execute();

		SendToChannel(SocketChannelEnum.MailDraftUpdated, new { id = po.Current.Id, type = "Update" });

		// Re-reads through the owner-filtered Get, so the caller receives the row as stored after
		// the update.
		return await Get(new MailDraftRequest()
		{
			Id = po.Current.Id
		});
	}

	/// <summary>
	/// Replaces a draft's body with a template's HTML. The order matters: load the template, append
	/// the signature, save the body, then set the subject.
	/// </summary>
	public async Task  Post(MailDraftOverwriteBodyWithTemplate request)
	{
		// Missing template or draft each raise their own message; the draft lookup also fails for
		// drafts the caller does not own.
		var template = await ResolveAsync<MailTemplates>(new MailTemplateRequest
		{
			Id = request.TemplateId,
		}) ?? throw MessageException(MessageEnum.Describer_66085);

		var draft = await Get(new MailDraftRequest
		{
			Id = request.Id
		}) ?? throw MessageException(MessageEnum.Describer_65621);


		using var email = new Shared.Media.EmailDocument();
		await LoadDraft(template, email);
		await AppendSignature(template, draft, email);
		await SaveBody(draft, email);
		// The subject goes last and through Patch, which re-checks ownership and raises the Update
		// notification.
		await SaveSubject(template, draft);
	}

	/// <summary>
	/// Loads the template's stored HTML into the editor document; a template without a stored body
	/// throws instead of producing an empty draft.
	/// </summary>
	private async Task LoadDraft(MailTemplates template, Shared.Media.EmailDocument documentServer)
	{
		await using var source = await this.RetrieveDocument(new Shared.ServiceModel.Requests.DocumentsStorage.Document.RetrieveDocumentRequest
		{
			RefId = template.Id,
			RefType = (int)RefTypeEnum.MailTemplate,
			Format = "html"
		});
		if (source == null)
			throw MessageException(MessageEnum.Describer_66105);
		documentServer.LoadHtml(source);
	}

	private async Task SaveSubject(MailTemplates template, MailDraft draft)
	{
		// A template with an empty subject leaves the draft's current subject untouched and skips
		// the patch entirely.
		if (!string.IsNullOrEmpty(template.Subject))
		{
			draft.Subject = template.Subject;
			await Patch(new MailDraftPatchRequest
			{
				Patch = CreatePatchDictionary(draft, false)
			});
		}
	}

	private async Task SaveBody(MailDraft draft, Shared.Media.EmailDocument email)
	{
		// Writes the whole editor document as HTML over the draft's body document, so any earlier
		// body is replaced, not merged.
		await using var mailDraftStream = email.SaveHtml();
		await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document.SaveDocumentRequest()
		{
			RequestStream = mailDraftStream,
			Format = "html",
			RefId = draft.Id,
			RefType = (int)RefTypeEnum.MailDraft,
		});
	}

	/// <summary>
	/// The signature is appended only when the template asks for it and the draft owner has one
	/// stored; otherwise the body stays as the template left it.
	/// </summary>
	private async Task AppendSignature(MailTemplates template, MailDraft draft, Shared.Media.EmailDocument email)
	{
		if (!template.AppendSignature)
			return;
		await using var signature = await this.RetrieveDocument(new Shared.ServiceModel.Requests.DocumentsStorage.Document.RetrieveDocumentRequest
		{
			RefId = draft.ResourceId,
			RefType = (int)RefTypeEnum.UserSignature,
			Format = "html"
		});
		if (signature == null)
			return;
		email.AppendHtmlSignature(signature);
	}
	
	/// <summary>
	/// The join to MailDraft limits results to attachments of the caller's drafts; the draft id
	/// must match as well as the attachment id.
	/// </summary>
	public async Task<MailAttachments> Get(MailAttachmentRequest request) =>
		await Db.SingleAsync(Db.From<MailAttachments>()
		.Join<MailDraft>((x, d) => x.DraftId == d.Id && d.ResourceId == UserSession.UserId)
		.Where(x => x.Id == request.Id && x.DraftId == request.DraftId));

	public async Task<List<MailAttachments>> Get(MailAttachmentsRequest request) =>
		await Db.SelectAsync(Db.From<MailAttachments>()
		.Join<MailDraft>((x, d) => x.DraftId == d.Id && d.ResourceId == UserSession.UserId)
		.Where(x => x.DraftId == request.DraftId));

	
	/// <summary>
	/// Registers attachment metadata. When UploadDone is true, the file must already exist in
	/// storage under draftId_name.
	/// </summary>
	public async Task<MailAttachments> Put(MailAttachments request)
	{
		var newDTO = new MailAttachments();
		newDTO.DraftId = request.DraftId;
		newDTO.Name = request.Name;
		newDTO.Type = request.Type;
		newDTO.UploadDone = request.UploadDone;
		newDTO.Size = request.Size;

		if (request.UploadDone)
		{
			// Example: draft 12 with name a.pdf is looked up as 12_a.pdf in the configured
			// attachment folder.
			if (!await AttachmenFileExists(request.DraftId, request.Name))
				throw new InvalidOperationException($"The file does not exist in storage");
		}

		newDTO.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
		return newDTO;
	}

	public async Task<MailAttachments> Post(MailAttachments request)
	{
		return await Patch(new MailAttachmentPatchRequest
		{
			Patch = CreatePatchDictionary(request, false)
		});
	}

	public async Task<MailAttachments> Patch(MailAttachmentPatchRequest request)
	{
		var po = await this.PatchObject<MailAttachments>(_userSessionProvider, request.Patch);

		// The storage check runs only when UploadDone turns true in this patch, not on every
		// update of an already completed attachment.
		if (po.Changed(x => x.UploadDone) && po.Current.UploadDone)
		{
			if (!await AttachmenFileExists(po.Current.DraftId, po.Current.Name))
				throw new InvalidOperationException($"The file does not exist in storage");
		}

		// On rename, the stored file is moved from the old key to the new key before the row is
		// saved, so the file name and the row stay aligned. Example: 12_a.pdf becomes 12_b.pdf.
		if (po.Changed(x => x.Name))
		{
			var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailAttachmentStorageProviderId);
			var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailAttachmentFolder);

			await ResolveAsync(new DocumentsFileModifyRequest
			{
				Id = attachmentStorageProviderId,
				DirectoryPath = attachmentFolder,
				FileName = $"{po.Original.DraftId}_{po.Original.Name}",
				DestinationProviderId = attachmentStorageProviderId,
				Destination = PathUtils.CombinePaths(attachmentFolder, $"{po.Current.DraftId}_{po.Current.Name}")
			}, WorkBook.Shared.ServiceModel.Constants.HttpRequestMethod.MOVE);
		}

		await po.Execute();

		return await Get(new MailAttachmentRequest()
		{
			Id = po.Current.Id,
			DraftId = po.Current.DraftId
		});
	}

	/// <summary>
	/// Issues a HEAD request against the storage provider; only a 200 OK counts as present.
	/// </summary>
	private async Task<bool> AttachmenFileExists(int draftId, string fileName)
	{
		var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailAttachmentStorageProviderId);
		var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailAttachmentFolder);

		var documentExistRequest = new DocumentsFileRequest()
		{
			Id = attachmentStorageProviderId,
			DirectoryPath = attachmentFolder,
			FileName = $"{draftId}_{fileName}" 
		};

		HttpResult httpResult = await ResolveAsync<HttpResult>(documentExistRequest, WorkBook.Shared.ServiceModel.Constants.HttpRequestMethod.HEAD);
		return httpResult.StatusCode == HttpStatusCode.OK;
	}

	public async Task<bool> Delete(MailAttachments request)
	{
		return await Delete(new[] { request });
	}

	/// <summary>
	/// Deletes only attachments on the caller's drafts; ids that belong to other users are simply
	/// not selected.
	/// </summary>
	public async Task<bool> Delete(MailAttachments[] requests)
	{
		var attachments = await Db.WBSelectAsync(Db.From<MailAttachments>()
			.Join<MailDraft>((x, d) => x.DraftId == d.Id && d.ResourceId == UserSession.UserId)
			.WBIn(x => x.Id, requests.Select(x => x.Id)));

		var attachmentStorageProviderId = GetSystemVariable<int?>(SystemVariableEnum.MailAttachmentStorageProviderId);
		var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailAttachmentFolder);

		// When no storage provider is configured, the loop is skipped, no rows are removed, and
		// true is still returned.
		if (attachmentStorageProviderId.HasValue)
		{
			foreach (var attachment in attachments)
			{
				try
				{
					var documentExistRequest = new DocumentsFileRequest()
					{
						Id = attachmentStorageProviderId.Value,
						DirectoryPath = attachmentFolder,
						FileName = $"{attachment.DraftId}_{attachment.Name}" 
					};
					
					var fileExist = await ResolveAsync<HttpResult>(
					documentExistRequest, WorkBook.Shared.ServiceModel.Constants.HttpRequestMethod.HEAD);
					
					// The file is deleted only if the HEAD check returned 200; otherwise just the
					// row is removed.
					if (fileExist.Status == 200)
					{
						var request = new DocumentsFileRequest()
						{
							Id = attachmentStorageProviderId.Value,
							DirectoryPath = attachmentFolder,
							FileName = $"{attachment.DraftId}_{attachment.Name}"
						};
						await ResolveAsync<HttpResult>(request, WorkBook.Shared.ServiceModel.Constants.HttpRequestMethod.DELETE);
					}
				}
				catch (Exception e)
				{
					// A 404 from storage is ignored, and so is any exception that is not an
					// HttpError. Other HTTP errors stop the loop before this attachment's row is
					// deleted.
					if (e is HttpError httpError && httpError.StatusCode != HttpStatusCode.NotFound)
						throw;
				}

				// Rows are removed one by one after their file step, so an earlier attachment
				// stays deleted if a later one throws.
				await Db.DeleteByIdAsync<MailAttachments>(attachment.Id);
			}
		}

		return true;
	}
	
	/// <summary>
	/// The recipient is computed by a database function from the invoice id, and its scalar result
	/// is returned as is.
	/// </summary>
	public async Task<string> Get(GetInvoiceEmailRecipientRequest request) =>
		await Db.ScalarAsync<string>("select dbo.GetInvoiceEmailRecipient(@InvoiceId)", new { request.InvoiceId });

	public async Task<string> Get(GetCompanySetting7Request request) =>
		GetCompanyVariable<string>(request.CompanyId, CompanyVariableEnum.CompanyVariable7);

	/// <summary>
	/// Builds an archive subject: a localized prefix followed by a description of the entity the
	/// draft references.
	/// </summary>
	public async Task<string> Get(MailDraftArchiveMessageRequest request)
	{
		var draft = await Get(new MailDraftRequest() { Id = request.Id });

		if (draft == null)
			throw new WorkBookMessageException(GetMessage(MessageEnum.Describer_65621), MessageEnum.Describer_65621);

		var subject = GetMessage(MessageEnum.Describer_64485);

		// ReferenceId must have a value for every handled type, since .Value is read directly. A
		// referenced entity that cannot be resolved makes the method return null rather than a
		// bare prefix.
		switch (draft.ReferenceType)
		{
			case (int)MailArchiveReferenceType.Job:
				var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = draft.ReferenceId.Value });
				if (job == null)
					return null;
				// Long names are cut to 40 characters, so a 55-character job name keeps only its
				// first 40; resource and pipeline names are cut at 50.
				subject = subject + $" {draft.ReferenceId} - {(job.JobName.Length > 40 ? job.JobName.Remove(40) : job.JobName)}";
				break;

			case (int)MailArchiveReferenceType.Resource:
				var resource = await ResolveAsync<Resource>(new ResourceRequest { Id = draft.ReferenceId.Value });
				if (resource == null)
					return null;
				subject = subject + $" {(resource.Name.Length > 50 ? resource.Name.Remove(50) : resource.Name)}";
				break;

			case (int)MailArchiveReferenceType.Pipeline:
				var pipeline = await ResolveAsync<PipelineVisualization>(new PipelineRequest() { Id = draft.ReferenceId.Value });
				if (pipeline == null)
					return null;
				subject = subject + $" {(pipeline.Title.Length > 50 ? pipeline.Title.Remove(50) : pipeline.Title)}";
				break;
			case (int)MailArchiveReferenceType.ArpAccount:
				var arpAccount = await ResolveAsync<FinancialPartner>(new DebtorRequest { Id = draft.ReferenceId.Value });
				if (arpAccount == null)
					return null;
				var arpCompany = await ResolveAsync<Company>(new CompanyRequest { Id = arpAccount.CompanyId });
				// Blocked accounts get the company initials, account number and name wrapped in
				// parentheses; active ones get the same text without them.
				subject += arpAccount.Blocked ? $" ({arpCompany.Initials} - {arpAccount.AccountNumber} - {arpAccount.Name})" : $" {arpCompany.Initials} - {arpAccount.AccountNumber} - {arpAccount.Name}";
				break;
			
			case (int)MailArchiveReferenceType.Task:
				var task = await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskRequest { Id = draft.ReferenceId.Value });
				if (task == null)
					return null;
				subject = subject + $" {draft.ReferenceId} - {(task.TaskName.Length > 40 ? task.TaskName.Remove(40) : task.TaskName)}";
				break;
			
			default:
				throw new ArgumentOutOfRangeException("mailDraft.RefType", draft.ReferenceType, $"Only supports {(int)MailArchiveReferenceType.Job} = Job, {(int)MailArchiveReferenceType.Resource} = Ressource, {(int)MailArchiveReferenceType.Pipeline} = Pipeline, {(int)MailArchiveReferenceType.ArpAccount} = ArpAccount, {(int)MailArchiveReferenceType.Task} = Task");
		}

		return subject;
	}

	/// <summary>
	/// Copies an archived draft into a MailImport in the Sent folder, with its body and attachment
	/// files. It returns the new import id, or null when the draft is not marked Archive.
	/// </summary>
	public async Task<int?> Post(MailDraftConvertToMailImportRequest request)
	{
		var draft = await Get(new MailDraftRequest() { Id = request.Id });

		if (draft == null)
			throw new WorkBookMessageException(GetMessage(MessageEnum.Describer_65621), MessageEnum.Describer_65621);

		if (draft.Archive)
		{
			var importDTO = new MailImport
			{
				Date = DateTime.Now,
				DateReceived = DateTime.Now
			};

			var resource = await ResolveAsync<Resource>(new ResourceRequest { Id = draft.ResourceId });
			importDTO.FromEmail = draft.From;
			importDTO.FromDisplayName = resource.Name;
			// Sender display is built as the quoted resource name followed by the address in angle
			// brackets.
			importDTO.FromDisplay = $"\"{resource.Name}\" <{draft.From}>";
			importDTO.MailFromResourceId = draft.ResourceId;
			importDTO.Subject = draft.Subject;
			importDTO.ToDisplay = draft.To;
			importDTO.BccDisplay = draft.BCC;
			importDTO.CcDisplay = draft.CC;
			importDTO.SubFolder = MailImport.Folders.Sent;

			importDTO.ArchivedByResourceId = UserSession.UserId;
			importDTO.ArchivedUpdateDate = DateTime.Now;
			importDTO.ArchivedReferenceType = draft.ReferenceType;
			importDTO.ArchivedReferenceId = draft.ReferenceId;
			importDTO.Id = (int)await Db.InsertAsync(importDTO, selectIdentity: true);

			// ErrorIfNotFound is false, so a draft with no body document still converts.
			await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document.DuplicateDocumentRequest()
			{
				RefType = (int)RefTypeEnum.MailDraft,
				RefId = draft.Id,
				DestinationRefType = (int)RefTypeEnum.Mail,
				DestinationRefId = importDTO.Id,
				ErrorIfNotFound = false
			});
			
			var attachments = await Get(new MailAttachmentsRequest() { DraftId = draft.Id });
			if (attachments.Count > 0)
			{
				//Coopy all files associated with this draft
				var importattachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderId);
				var importattachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);
				var draftattachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailAttachmentStorageProviderId);
				var draftattachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailAttachmentFolder);

				foreach (var draftAttachment in attachments)
				{
					var importAttachment = new MailImportAttachment()
					{
						MailImportId = importDTO.Id,
						Filename = draftAttachment.Name,
						ContentType = draftAttachment.Type,
						Filesize = draftAttachment.Size
					};
					// The import attachment row is inserted first because its id is part of the
					// destination file name.
					importAttachment.Id = (int)await Db.InsertAsync(importAttachment, selectIdentity: true);

					var sourcePath = $"{draft.Id}_{draftAttachment.Name}";
					// Example: import 7, attachment row 31 and the name report.pdf give 7_31 plus
					// the extension from GetExtension, copied from 12_report.pdf when the draft id
					// is 12.
					var destinationPath = $"{importDTO.Id}_{importAttachment.Id}{draftAttachment.Name.GetExtension()}";

					// COPY leaves the draft's files in place; the draft and its attachments are
					// not removed here.
					await ResolveAsync(new DocumentsFileModifyRequest
					{
						Id = draftattachmentStorageProviderId,
						DirectoryPath = draftattachmentFolder,
						FileName = sourcePath,
						Destination = PathUtils.CombinePaths(importattachmentFolder, destinationPath),
						DestinationProviderId = importattachmentStorageProviderId
					}, WorkBook.Shared.ServiceModel.Constants.HttpRequestMethod.COPY);
				}
			}


			SendToChannel(SocketChannelEnum.MailImportUpdated, new { id = importDTO.Id, type = "Update" });

			return importDTO.Id;
		}
		else
		{
			return null;
		}
	}

	[RequiredRole(Role.Employee)]
	public async Task<List<MailLog>> Get(MailLogs request)
	{
		var data = Db.From<MailLog>();

		if (request.ResourceId.HasValue)
		{
			await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId.Value });
			data.Where(x => x.ResourceId == request.ResourceId);
		}

		if (!string.IsNullOrEmpty(request.Subject))
		{
			data.Where(x => x.Subject == request.Subject);
		}

		if (!string.IsNullOrEmpty(request.SmtpResult))
		{
			data.Where(x => x.SmtpResult == request.SmtpResult);
		}
		if (!string.IsNullOrEmpty(request.From))
		{
			// A numeric From is treated as a resource id and replaced by that resource's email; if
			// the resource is missing or has no email, no From filter is added at all.
			if (int.TryParse(request.From, out int fromRid))
			{
				var fromUser = await ResolveAsync<Resource>(new ResourceRequest { Id = fromRid });

				if (fromUser != null && !string.IsNullOrEmpty(fromUser.Email))
				{
					data.Where(x => x.From == fromUser.Email);
				}
			}
			else
			{
				data.Where(x => x.From == request.From);
			}
		}

		if (!string.IsNullOrEmpty(request.To))
		{
			// The same rule applies to To: digits mean a resource id, anything else is compared as
			// text.
			if (int.TryParse(request.To, out int toRid))
			{
				var toUser = await ResolveAsync<Resource>(new ResourceRequest { Id = toRid });

				if (toUser != null && !string.IsNullOrEmpty(toUser.Email))
				{
					data.Where(x => x.To == toUser.Email);
				}
			}
			else
			{
				data.Where(x => x.To == request.To);
			}
		}

		if (request.StartDate.HasValue)
		{
			data.Where(x => x.CreateDate >= request.StartDate);
		}

		if (request.EndDate.HasValue)
		{
			// The end date is inclusive: records up to the start of the next day match, so a time
			// part on EndDate would push the cutoff later than midnight.
			data.Where(x => x.CreateDate < request.EndDate.Value.AddDays(1));
		}

		// The count runs on a clone so the original expression stays reusable for the select
		// below.
		var totalCount = await Db.CountAsync(data.Clone());

		// More than 10000 rows is refused for a full fetch. With LimitedData the cap rises to
		// 100000 and only the listed columns are selected, so a count of 15000 passes only in
		// limited mode.
		if (totalCount > 10000 && !(request.LimitedData ?? false))
			throw new WorkBookMessageException(GetMessage(MessageEnum.MailLogListFetchLimitWarning), MessageEnum.MailLogListFetchLimitWarning);

		if (request.LimitedData ?? false)
		{
			if (totalCount > 100000)
				throw new WorkBookMessageException(GetMessage(MessageEnum.MailLogListFetchLimitWarning), MessageEnum.MailLogListFetchLimitWarning);

		    data.Select(x => new
		    {
			    x.Id,
			    x.To,
			    x.From,
			    x.CreateDate,
			    x.SmtpResult,
			    x.Subject,
			    x.SmtpServerName
		    });
		}

		return await Db.WBSelectAsync<MailLog,MailLog>(data);
	}

	[RequiredRole(Role.Employee)]
	public async Task<MailLog> Get(MailLogRequest request)
	{
		// Looks up by primary key with no owner filter; null is returned when no row exists.
		var maillog = await Db.SingleByIdAsync<MailLog>(request.Id);

		if (maillog != null)
			await ResolveAsync<Resource>(new ResourceRequest { Id = request.Id.Value });

		return maillog;
	}

	/// <summary>
	/// Deletes one draft owned by the caller: attachments first, then the body document, then the
	/// row, then an Delete notification.
	/// </summary>
	public async Task<bool> Delete(MailDraft request) 
	{
		MailDraft draftDto;
		draftDto = await Db.SingleByIdAsync<MailDraft>(request.Id);
		if (draftDto == null)
			throw new ArgumentException("Id");

		if (draftDto.ResourceId != UserSession.UserId)
			throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllowed), MessageEnum.NotAllowed);

		var attachments =
			(await ResolveAsync<List<MailAttachments>>(new MailAttachmentsRequest { DraftId = request.Id }))
			.Select(x =>
				new MailAttachments { Id = x.Id }).ToArray();

		// Attachments go before the draft row because their lookup joins on the draft's owner, so
		// removing the draft first would leave them unmatched.
		await Delete(attachments);

		//Document handling
		if (await ResolveAsync<Shared.ServiceModel.DTO.RichTextStorageExistVisualization>(new DocumentExistRequest()
		{
			RefId = request.Id,
			RefType = (int)RefTypeEnum.MailDraft
		}) != null)
		{
			// The body is removed only if a document exists; IgnoreMissingFile keeps a missing
			// backing file from failing the deletion.
			await ResolveAsync(new DeleteDocumentRequest() { RefId = request.Id, RefType = (int)RefTypeEnum.MailDraft, IgnoreMissingFile = true });
		}

		await Db.DeleteByIdAsync<MailDraft>(request.Id);

		SendToChannel(SocketChannelEnum.MailDraftUpdated, new { id = request.Id, type = "Delete" });
		return true;
	}

	/// <summary>
	/// Drafts are deleted one at a time; the first failure stops the loop and leaves earlier drafts
	/// deleted.
	/// </summary>
	public async Task<bool> Delete(MailDraft[] requests)
	{
		foreach (var r in requests)
		{
			await Delete(r);
		}

		return true;
	}
}
