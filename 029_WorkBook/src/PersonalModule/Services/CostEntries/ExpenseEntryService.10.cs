/*
 * Attaches a receipt file to an expense entry and runs the follow-up steps for approving an
 * expense entry. The Put handler accepts only the OnlyImages receipt type with a txt, pdf, png or
 * jpg extension. It either pulls a file from the receipt archive into the company's voucher
 * directory or uploads the request stream there, and then patches the entry's ReceiptFile. When it
 * pulls from the archive, a user setting can first move the entry's current receipt back into the
 * archive. The approval method gets the justification, runs a stored procedure, logs the
 * justification and dispatches a follow-up request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;
// using WorkBook.Shared.ServiceModel.Requests.Core.Companies; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.PersonalModule.Services.CostEntries
{
	public partial class ExpenseEntryService :
		WorkBookService
	{
		#region Put

		public async Task<object> Put(ExpenseEntryReceiptUpdateRequest request)
		{
			var expenseEntry =
				await Get(new ExpenseEntryRequest(){ Id = request.Id });
			var requestStream = request.FileStream;
			// A null extension becomes empty and leading dots are removed; only the upload branch
			// uses this value in the stored file name.
			string extension = (request.FileExtension ?? "").TrimStart('.');
			string prefix = "";
			string fileName;
			string destination;

			// The extension check ignores case and strips leading dots, so "PDF" or ".jpg" pass;
			// any other receipt type or extension ends in the exception below.
			if (request.ReceiptType == ExpenseEntryTypeReceiptEnum.OnlyImages.ToString()
				&& new string[] { "txt", "pdf", "png", "jpg" }.Any(allowedExtension => allowedExtension.Trim().EqualsIgnoreCase((request.FileExtension ?? "").TrimStart('.'))))
			{
				// The company supplies the voucher directory and storage provider that both
				// branches write to.
				var company = await Get(new CompanyRequest() { Id = (int)expenseEntry.CompanyId });

				if (request.ReceiptArchiveId != null)
				{
					// Falls back to the current user when the entry has no resource.
					int resourceId = expenseEntry.ResourceId ?? UserSession.UserId;
					var sourceFile = await Get(new ExpenseEntryFileArchiveRequest { Id = (int)request.ReceiptArchiveId });

					// The remove setting is read for the archive file's owner, while the unload
					// setting is read for the entry's resource.
					bool removeExpenseEntryReceiptFile = this.GetUserSetting<bool>("RemoveReceiptArchiveFileAfterUse", sourceFile.ResourceId);
					bool unloadExpenseEntryReceipt = this.GetUserSetting<bool>("UnloadExpenseEntryReceipt", resourceId);
					string location = GetSystemVariable<string>(SystemVariableEnum.EXPENSEENTRYARCHIVEDIRECTORY);
					int locationStorage = GetSystemVariable<int>(SystemVariableEnum.EXPENSEENTRYARCHIVEDIRECTORYSTORAGEPROVIDERID);

					// With unloading on, an existing receipt is moved into the archive as a new
					// archive record instead of being overwritten.
					if (unloadExpenseEntryReceipt && string.IsNullOrEmpty(expenseEntry.ReceiptFile) == false)
					{
						bool fileExists = await ResolveAsync<bool>(new FileExistsRequest
						{
							Id = (int)company.VoucherFileArchivePathStorageProviderId,
							DirectoryPath = company.VoucherFileArchivePath,
							FileName = expenseEntry.ReceiptFile
						}, "GET");

						if (fileExists)
						{
							var newLocation = await Put(new ExpenseEntryFileArchiveInsertRequest()
							{
								EmployeeId = resourceId,
								Description = expenseEntry.ReceiptFile,
								Name = expenseEntry.ReceiptFile
							});

							// Takes the text after the last dot, so "scan.v2.pdf" gives "pdf", and
							// an archive record with Id 57 gives location/57.pdf.
							string archiveExtension = expenseEntry.ReceiptFile.Split('.').ToList().Last();
							destination = string.Concat(location, "/", newLocation.Id.ToString(), ".", archiveExtension);

							await ResolveAsync(new DocumentsFileModifyRequest
							{
								Id = (int)company.VoucherFileArchivePathStorageProviderId,
								DirectoryPath = company.VoucherFileArchivePath,
								FileName = expenseEntry.ReceiptFile,
								Destination = destination,
								DestinationProviderId = locationStorage
							}, "MOVE");
						}
					}

					// Archive files are stored as "<archiveId>.<ext>", where the extension comes
					// from the record's Name.
					var originalSourceFile = await Get(new ExpenseEntryFileArchiveRequest { Id = (int)request.ReceiptArchiveId });
					string originalLocation = Enumerable.Last(Enumerable.ToList(originalSourceFile.Name.Split('.')));

					// The prefix is empty, so entry 12 with an archive Name of "receipt.png" gives
					// "12.png".
					fileName = prefix + expenseEntry.Id + "." + originalLocation;
					destination = string.Concat(company.VoucherFileArchivePath, "/", fileName);

					// MOVE takes the file out of the archive storage, while COPY leaves it there.
					string operation = removeExpenseEntryReceiptFile ? "MOVE" : "COPY";
					string originalFileName = originalSourceFile.Id + "." + originalLocation;

					await ResolveAsync(new DocumentsFileModifyRequest
					{
						Id = locationStorage,
						DirectoryPath = location,
						FileName = originalFileName,
						Destination = destination,
						DestinationProviderId = company.VoucherFileArchivePathStorageProviderId
					}, operation);

					if (removeExpenseEntryReceiptFile)
					{
						// The archive record is deleted only when its file was moved away.
						await Delete(new ExpenseEntryReceiptFile { Id = (int)request.ReceiptArchiveId });
					}
				}
				else
				{
					// This branch names the file by the request Id rather than by the fetched
					// entry's Id.
					fileName = request.Id + "." + extension;
					await ResolveAsync(new DocumentsFileUploadSimpleRequest
					{
						RequestStream = requestStream,
						FileName = fileName,
						Id = (int)company.VoucherFileArchivePathStorageProviderId,
						DirectoryPath = company.VoucherFileArchivePath
					}, "PUT");
				}

				// The patch sets only ReceiptFile, keyed by Id, and the patched entry replaces the
				// one that is returned.
				var patch = new Dictionary<string, string>() { { "ReceiptFile", fileName.ToString() }, { "Id", expenseEntry.Id.ToString() } };

				expenseEntry =
					await Patch(new PatchExpenseEntryRequest() { Patch = patch });
			}
			else
			{
				throw new Exception("Not the correct file");
			}

			return new
			{
				ExpenseEntry = expenseEntry
			};
		}

		#endregion
		#region Post

		public async Task PostExpenseEntryApprovalAfterburner(ExpenseEntryApprovalAfterburner request)
		{
			// Validate expense entry justification
			ExpenseEntryJustificationDTO expenseEntryJustification =
				await _expenseEntryJustificationLogic.ValidateJustificationForExpenseEntryApproval(request.Id);

			// Approve Expense entry
			using IDbCommand cmd =
				Db.SqlProc("ExpenseEntryApprove", new
				{
					EmployeeId = UserSession.UserId,
					Id = request.Id,
					Approve = true
				});

			// The justification is fetched before the procedure runs and logged after it.
			await cmd.ExecuteNonQueryAsync();

			ReuseConnection();

			// Logging happens only when validation returned a justification.
			if (expenseEntryJustification != null)
			{
				await _expenseEntryJustificationLogic.LogExpenseEntryJustification(expenseEntryJustification);
			}

			// Dispatches a new afterburner request with ExpenseEntryRecordId set to the approved
			// entry's Id.
			await ResolveAsync(new ExpenseEntryApprovalAfterburner()
			{
				ExpenseEntryRecordId = request.Id
			}, "POST");
		}

		#endregion
	}
}
