/*
 * Serves the read, insert, update, patch and delete endpoints for three OrmLite tables: report
 * attachment configurations, the defaults that point a reference at a configuration, and the
 * attachments themselves. Reads of configurations also check the document store for each record's
 * uploaded file and clear the file name when that file is not found. Each write that succeeds then
 * sends a channel message with the id and the action, so listeners can reload. Put inserts and
 * Post updates. Post returns a 404 result when no row matched and sends no message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.DataAccess.Query; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services
{
	[Authenticate]
	public class ReportAttachmentService : WorkBookService
	{
		public async Task<List<ReportAttachmentConfiguration>>Get(ReportAttachmentConfigurationsRequest request)
		{
			// Reads every configuration row with no filter. The loop below changes only the file
			// names of these in-memory objects.
			var rawlist = await Db.SelectAsync<ReportAttachmentConfiguration>();
			foreach (var ra in rawlist)
			{
				var documentFileid = GetSystemVariable<int>(SystemVariableEnum.ReportAttachmentFileId);
				var documentFileDirectory =
					GetSystemVariable<string>(SystemVariableEnum.ReportAttachmentFileDirectory);
				try
				{
					// The stored file name is the record id plus the extension of the original
					// file. For example, id 7 with "C:\docs\plan.v2.pdf" keeps "plan.v2.pdf" after
					// the path split, takes "pdf" after the last dot and becomes "7.pdf". A name
					// with no dot, such as "readme", gives "7.readme".
					var fileRequest = new DocumentsFileRequest
					{
						Id = documentFileid,
						DirectoryPath = documentFileDirectory,
						FileName = (ra.Id + "." + ra.OrginalFileName.Split('\\', '/').Last().SplitOnLast('.').Last()),
					};
					// This resolves the file request with the HEAD method. Its result is thrown
					// away, because only success or failure matters here.
					await ResolveAsync<HttpResult>(fileRequest, HttpMethods.Head);
				}
				catch (Exception e)
				{
					// An HttpError other than 404 still reaches the caller. A 404, or any
					// exception that is not an HttpError, clears the file name instead. That
					// includes a NullReferenceException from a record that has no original file
					// name.
					if (e is HttpError httpError && httpError.StatusCode != HttpStatusCode.NotFound) throw;
					ra.OrginalFileName = null;
				}
			}
			return rawlist;
		}

		public async Task<ReportAttachmentConfiguration> Get(ReportAttachmentConfigurationRequest request)
		{
			// Runs the same file check as the list endpoint, but for one record found by id.
			var ra = await Db.SingleAsync<ReportAttachmentConfiguration>(x => x.Id == request.Id);
			var documentFileid = GetSystemVariable<int>(SystemVariableEnum.ReportAttachmentFileId);
			var documentFileDirectory =
				GetSystemVariable<string>(SystemVariableEnum.ReportAttachmentFileDirectory);
			try
			{
				var fileRequest = new DocumentsFileRequest
				{
					Id = documentFileid,
					DirectoryPath = documentFileDirectory,
					FileName = (ra.Id + "." + ra.OrginalFileName.Split('\\', '/').Last().SplitOnLast('.').Last()),
				};
				await ResolveAsync<HttpResult>(fileRequest, HttpMethods.Head);
			}
			catch (Exception e)
			{
				if (e is HttpError httpError && httpError.StatusCode != HttpStatusCode.NotFound) throw;
				ra.OrginalFileName = null;
			}

			return ra;
		}

		public async Task<object> Put(ReportAttachmentConfiguration model)
		{
			// Whitespace-only names are rejected as well as empty ones. Patch applies the same
			// rule.
			if (string.IsNullOrWhiteSpace(model.Name))
			{
				string message = GetMessage(MessageEnum.ValidationErrorCannotStartWithEmpty);
				throw new WorkBookMessageException(message, MessageEnum.ValidationErrorCannotStartWithEmpty);
			}
			// Passing true makes OrmLite return the new identity value, which is stored back on
			// the model before it is returned and broadcast.
			model.Id = (int) await Db.InsertAsync(model, true);
			SendToChannel("ReportAttachmentConfigurationUpdated", new {id = model.Id, action = "Insert"});
			return model;
		}

		public async Task<object> Post(ReportAttachmentConfiguration model)
		{
			int results = await Db.UpdateAsync(model);
			if (results == 0) return HttpError.NotFound("Item not found");
			SendToChannel("ReportAttachmentConfigurationUpdated", new {id = model.Id, action = "Update"});
			return model;
		}

		public async Task<ReportAttachmentConfiguration> Patch(PatchReportAttachmentConfigurationRequest request)
		{
			var result =
				await this.PatchObject(_userSessionProvider, request.Patch);
			// The check runs against the patched state before Execute. A blank name therefore
			// throws and nothing is written.
			if (string.IsNullOrWhiteSpace(result.Current.Name))
			{
				string message = GetMessage(MessageEnum.ValidationErrorCannotStartWithEmpty);
				throw new WorkBookMessageException(message, MessageEnum.ValidationErrorCannotStartWithEmpty);
			}
			await result.Execute();
			SendToChannel("ReportAttachmentConfigurationUpdated", new {id = result.Current.Id, action = "Update"});
			return result.Current;
		}

		public async Task<bool> Delete(DeleteReportAttachmentConfigurationRequest request)
		{
			// A substitute is required because rows that point at the deleted configuration are
			// moved to it, not deleted.
			if (request.Substitute == 0)
				throw new InvalidOperationException("A substitute must be specified");
			// Both moves and the delete share one transaction. Either every row is repointed and
			// the configuration is removed, or nothing changes. UpdateNonDefaultsAsync writes only
			// the substitute id column, because every other field on these new objects is left at
			// its default.
			await Db.CreateTransactionAsync(async () =>
			{
				//Transfer ReportAttachmentDefault
				await Db.UpdateNonDefaultsAsync(
					new ReportAttachmentDefault
					{
						ReportAttachmentConfigurationId = request.Substitute
					}, x => x.ReportAttachmentConfigurationId == request.Id);
				//Transfer ReportAttachment
				await Db.UpdateNonDefaultsAsync(
					new ReportAttachment
					{
						ReportAttachmentConfigurationId = request.Substitute
					}, x => x.ReportAttachmentConfigurationId == request.Id);

				await Db.DeleteByIdAsync<ReportAttachmentConfiguration>(request.Id);
			});
			// The message is sent only after the transaction has completed.
			SendToChannel("ReportAttachmentConfigurationUpdated", new {id = request.Id, action = "Delete"});
			return true;
		}

		public async Task<List<ReportAttachmentDefault>> Get(
			ReportAttachmentDefaultRequests request)
		{
			var sqlExp = Db.From<ReportAttachmentDefault>();
			// Each filter that is set adds a Where, and OrmLite joins them with AND. If all three
			// are null, every default row is returned.
			if (request.ReferenceId != null)
				sqlExp.Where(x => x.ReferenceId == request.ReferenceId);
			if (request.ReferenceType != null)
				sqlExp.Where(x => x.ReferenceType == request.ReferenceType);
			if (request.AttachmentType != null)
				sqlExp.Where(x => x.ReportAttachmentType == request.AttachmentType);

			return await Db.SelectAsync(sqlExp);
		}

		public async Task<ReportAttachmentDefault> Get(
			ReportAttachmentDefaultRequest request)
		{
			return await Db.SingleAsync<ReportAttachmentDefault>(x => x.Id == request.Id);
		}

		public async Task<object> Put(ReportAttachmentDefault model)
		{
			model.Id = (int) await Db.InsertAsync(model, true);
			SendToChannel("ReportAttachmentDefaultUpdated", new {id = model.Id, action = "Insert"});
			return model;
		}

		public async Task<object> Post(ReportAttachmentDefault model)
		{
			int results = await Db.UpdateAsync(model);
			if (results == 0) return HttpError.NotFound("Item not found");
			SendToChannel("ReportAttachmentDefaultUpdated", new {id = model.Id, action = "Update"});
			return model;
		}

		public async Task<ReportAttachmentDefault> Patch(PatchReportAttachmentDefault request)
		{
			var result =
				await this.PatchObject(_userSessionProvider, request.Patch);
			await result.Execute();
			SendToChannel("ReportAttachmentDefaultUpdated", new {id = result.Current.Id, action = "Update"});
			return result.Current;
		}

		public async Task Delete(ReportAttachmentDefaultRequest request)
		{
			await Db.DeleteByIdAsync<ReportAttachmentDefault>(request.Id);
			SendToChannel("ReportAttachmentDefaultUpdated", new {id = request.Id, action = "Delete"});
		}

		public async Task<List<ReportAttachment>> Get(ReportAttachmentsRequest request)
		{
			// The result has only attachments whose type and type id both match the request.
			return await Db.SelectAsync<ReportAttachment>(
				Db.From<ReportAttachment>().Where(x =>
					x.ReportAttachmentType == request.Type && x.ReportAttachmentTypeId == request.TypeId));
		}

		public async Task<ReportAttachment> Get(ReportAttachmentRequest request)
		{
			return await Db.SingleByIdAsync<ReportAttachment>(request.Id);
		}

		public async Task<object> Put(ReportAttachment model)
		{
			model.Id = (int) await Db.InsertAsync(model, true);
			SendToChannel("ReportAttachmentUpdated", new {id = model.Id, action = "Insert"});
			return model;
		}

		public async Task<object> Post(ReportAttachment model)
		{
			int results = await Db.UpdateAsync(model);
			if (results == 0) return HttpError.NotFound("Item not found");
			SendToChannel("ReportAttachmentUpdated", new {id = model.Id, action = "Update"});
			return model;
		}

		public async Task<ReportAttachment> Patch(PatchReportAttachmentRequest request)
		{
			var result =
				await this.PatchObject(_userSessionProvider, request.Patch);
			await result.Execute();
			SendToChannel("ReportAttachmentUpdated", new {id = result.Current.Id, action = "Update"});
			return result.Current;
		}

		public async Task Delete(ReportAttachmentRequest request)
		{
			await Db.DeleteByIdAsync<ReportAttachment>(request.Id);
			SendToChannel("ReportAttachmentUpdated", new {id = request.Id, action = "Delete"});
		}
	}
}
