/*
 * Serves expense-entry endpoints: merchant category code lookups and edits, a company-specific
 * expense type lookup, receipt-file storage, and copying an approved entry's receipt into a vendor
 * invoice archive. Database reads go through the shared Db connection, while all file work is
 * handed to document-storage request handlers through ResolveAsync with a verb such as "PUT",
 * "GET", "COPY" or "DELETE". Receipt files for an entry are found per company by reading the
 * company's archive folder and storage provider from the comp table, then using the file name
 * stored on the ExpenseEntry row. Uploads store the file first and only then patch the entry, so a
 * failed upload leaves the row untouched.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
// using WorkBook.FinanceAdministration.Logic.Core; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Documents.DocumentsStorage.Core; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Documents.DocumentsStorage.Core; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Dynamic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;

#endregion

namespace WorkBook.PersonalModule.Services.CostEntries
{
    [Authenticate]
    public partial class ExpenseEntryService : WorkBookService
    {
   
        public async Task<List<ExpenseEntryMerchantCategoryCode>> Get(ExpenseEntryMerchantCategoriesRequest request)
        {
            // Returns every mapping row with no filter or paging.
            return await Db.SelectAsync(Db.From<ExpenseEntryMerchantCategoryCode>());
        }

        [RequiredRole("2")]
        public async Task<ExpenseEntryMerchantCategoryCode> Patch(UpdateExpenseEntryMerchantCategoryRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The patch is built from request.Patch and checked before Execute, so a patch
            // touching none of ExpenseEntryTypeId, Name or ActivityId throws PropertyNotValid and
            // nothing is written.
            var po = await this.PatchObject<ExpenseEntryMerchantCategoryCode>(_userSessionProvider, request.Patch);

            if (false == po.Changed(x => x.ExpenseEntryTypeId) && false == po.Changed(x => x.Name) && false == po.Changed(x => x.ActivityId))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.PropertyNotValid));
            }

            await po.Execute();

            return po.Current;
        }

        public async Task<List<MerchantCategoryCode>> Get(MerchantCategoryCodesRequest request)
        {
            return await Db.SelectAsync(Db.From<MerchantCategoryCode>());
        }

        public async Task<ExpenseEntryTypeCompany> Get(ExpenseEntryTypeCompanySingleRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var result = Db.From<ExpenseEntryTypeCompany>();
            
            // Both the company and the expense type must match; SingleAsync yields null rather
            // than throwing when no row matches.
            result.Where(x=>x.CompanyId==request.CompanyId && x.ExpenseEntryTypeId ==request.ExpenseEntryTypeId);
            
            return await Db.SingleAsync(result);
        }

        public async Task Any(ExpenseEntryApprovalAfterburner request)
        {
            ExpenseEntry expenseEntry;
            // A missing entry is treated as an error, not as nothing to do.
            if ((expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.ExpenseEntryRecordId)) == null)
            {
                throw new InvalidOperationException(string.Format("The expense entry: Id {0} was not found", request.ExpenseEntryRecordId));
            }

            // Three cases need no copy: the entry has no receipt, its company equals the voucher
            // company, or it has no voucher number.
            if (string.IsNullOrEmpty(expenseEntry.ReceiptFile) || expenseEntry.CompanyId == expenseEntry.VoucherCompanyId || string.IsNullOrEmpty(expenseEntry.VoucherNumber))
            {
                return; //no vendor invoice number or the company id is same , so no movement required
            }
          
            var requests = new List<CompanyRequest>();
            requests.Add(new CompanyRequest { Id = expenseEntry.CompanyId.Value });
            requests.Add(new CompanyRequest { Id = expenseEntry.VoucherCompanyId.Value });
            // Both companies are fetched in one batched GET and keyed by Id, so each can be picked
            // by role below.
            var companies = (await ResolveAsync<List<Company>>(requests.ToArray(), "GET")).ToDictionary(x => x.Id);
            // Both companies need an archive path and provider, because the source folder belongs
            // to the requesting company and the destination to the voucher company.
            if (companies.Values.Any(x => !x.VoucherFileArchivePathStorageProviderId.HasValue || string.IsNullOrEmpty(x.VoucherFileArchivePath)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DefaultStorageNotSetForVendorInvoiceArchive), MessageEnum.DefaultStorageNotSetForVendorInvoiceArchive);
            }
            // Unapproved entries still go through the storage check above but nothing is copied.
            if (expenseEntry.IsApproved)
            {
               var creditorInvoice =  await Db.SingleAsync(Db.From<CreditorInvoice>().Where(x => x.CompanyId == expenseEntry.VoucherCompanyId.Value && x.VoucherNumber == expenseEntry.VoucherNumber));
               var requestingComp = companies[expenseEntry.CompanyId.Value];
               var vendorInvoiceComp = companies[expenseEntry.VoucherCompanyId.Value];

               // The copy is named after the creditor invoice's voucher number with the receipt's
               // extension, e.g. voucher "V1001" and receipt "PE_42.pdf" give "V1001.pdf".
               var vendorInvoiceFileName = Path.ChangeExtension(creditorInvoice.VoucherNumber , Path.GetExtension(expenseEntry.ReceiptFile));

                // Id is the source provider and DestinationProviderId the target, so files can
                // move between different storage providers.
                var request1 = new DocumentsFileModifyRequest
                {
                    Destination = Path.Combine(vendorInvoiceComp.VoucherFileArchivePath, vendorInvoiceFileName),
                    DestinationProviderId = vendorInvoiceComp.VoucherFileArchivePathStorageProviderId,
                    FileName = expenseEntry.ReceiptFile,
                    DirectoryPath = requestingComp.VoucherFileArchivePath,
                    Id = requestingComp.VoucherFileArchivePathStorageProviderId.Value
                };

               await ResolveAsync(request1, "COPY");

                creditorInvoice.VoucherFileName = vendorInvoiceFileName;

                // Only the VoucherFileName column is written, and only after the COPY call has
                // returned, so the invoice names a file that was copied.
                await  Db.UpdateOnlyFieldsAsync(creditorInvoice, x=>x.VoucherFileName, x=>x.Id==creditorInvoice.Id);
            }
        }
        /// <summary>
        ///     Method adds a file to storage
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ExpenseEntryReceiptFile> Put(ExpenseEntryFileArchiveInsertRequest request)
        {
            // defensive programming check.
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException("Name required");
            }

            // Both system variables are checked before any database insert, so a misconfiguration
            // leaves no orphan receipt row.
            var storageId = GetSystemVariable<Int32?>(SystemVariableEnum.STOREFRONT_ARCHIVE_STORAGE_ID);
            if (storageId == null || storageId <= 0)
            {
                throw new WorkBookMessageException("Error with System Variable 984");
            }

            var storageFolder = GetSystemVariable<string>(SystemVariableEnum.STOREFRONT_ARCHIVE_PATH);
            if (string.IsNullOrEmpty(storageFolder))
            {
                throw new WorkBookMessageException("Error with System Variable 983");
            }

            var rf = new ExpenseEntryReceiptFile { Description = request.Description, Name = request.Name, UploadDate = DateTime.UtcNow };
            // The file is owned by EmployeeId when given, otherwise by the calling user.
            rf.ResourceId = request.EmployeeId ?? UserSession.UserId;
            // The identity returned by the insert becomes the stored file name below; the row is
            // inserted even when no file bytes arrive.
            rf.Id = (int)await Db.InsertAsync(rf, selectIdentity: true);

            var requestStreamInfo = await request.GetSeekableRequestStreamAsync();
            // Check for an empty stream.
            if (requestStreamInfo != null && requestStreamInfo.Length > 0)
            {
                // Only the extension of the uploaded name is kept, e.g. Id 57 and "scan.JPG" give
                // "57.JPG"; the original name stays in the Name column.
                var actualFilename = $"{rf.Id}{Path.GetExtension(request.Name)}";

                await this.ResolveAsync(new DocumentsFileUploadSimpleRequest
                {
                    RequestStream = requestStreamInfo,
                    FileName = actualFilename,
                    Id = storageId.Value,
                    DirectoryPath = storageFolder
                }, "PUT");
            }

            // The notification is sent whether or not any file bytes were stored.
            SendToChannel(new ExpenseEntryReceiptFileInsertedNotification(rf.Id,rf.ResourceId));
            return rf;
        }

        public async Task<List<ExpenseEntryReceiptFile>> Get(ExpenseEntryFileArchivesRequest request)
        {
            var expression = Db.From<ExpenseEntryReceiptFile>();
           
            // Without a ResourceId the list is limited to the caller's own files.
            if (request.ResourceId.HasValue)
            {
                expression.Where(x => x.ResourceId == request.ResourceId);
            }
            else
            {
                expression.Where(x => x.ResourceId == UserSession.UserId);
            }
            
            // GetValueOrDefault treats a missing ResourceId as the caller, so the role check below
            // runs only when another user's files are asked for.
            if(request.ResourceId.GetValueOrDefault(UserSession.UserId) != UserSession.UserId)
            {
               
                // A null account type counts as 4 and is refused; only account types of 2 or below
                // may list another user's files.
                if (UserSession.UserAccountType.GetValueOrDefault(4) > 2)
                {
                    throw HttpError.Forbidden("Access Denied");
                }

                
            }
            return await Db.SelectAsync(expression);
        }

        /// <summary>
        ///     Method uploads a file, which becomes the receipt for an expense entry
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<string> Post(ExpenseEntryFileRequest request)
        {
            // Parameterised lookup of the company's archive folder and storage provider; a null
            // result means no comp row for that id.
            var results =
            await Db.SingleAsync<VoucherFolderUncList>(
            "SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",
            new { CompId = request.CompanyId });

            if (results == null)
            {
                throw new Exception("CompanyId is not valid");
            }

            // At least one uploaded file is required, and only the first one is stored.
            if (Request.Files.Count() == 0)
            {
                throw new Exception("No file provided");
            }

            //the file name should be unique, so it is renamed after the expense entry
            string Filename = string.Concat("PE_", request.Id.ToString(), Path.GetExtension(Request.Files.FirstOrDefault().FileName));

            await ResolveAsync(
            new DocumentsFileUploadSimpleRequest
            {
                Id = results.StorageProviderId,
                DirectoryPath = results.UNC,
                FileName = Filename,
                RequestStream = Request.Files.First().InputStream
            }, "PUT"
            );

            // The patch sets ReceiptFile to the new name and sets the file-id key to null.
            var patch = new Dictionary<string, string>
            {
                {"Id", request.Id.ToString()},
                {"ReceiptFile", Filename},
                {"ReciptFileId", null}
            };

            // Runs only after the upload call returns, so an upload failure leaves the entry's
            // ReceiptFile unchanged.
            await (await this.PatchObject<ExpenseEntry>(_userSessionProvider, patch)).Execute();

            return Filename;
        }

        /// <summary>
        ///     Method downloads a file, which is the receipt for an expense entry
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult> Get(ExpenseEntryFileRequest request)
        {
            var results =
            await Db.SingleAsync<VoucherFolderUncList>(
            "SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @compid",
            new { compid = request.CompanyId });

            if (results == null)
            {
                throw new Exception("CompanyId is not valid");
            }

            // Null here covers both a missing entry and an entry with no receipt stored.
            var fileName = await Db.ScalarAsync<string>(
            "SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID=@id",
            new { id = request.Id });

            if (fileName == null)
            {
                throw new Exception("Filename is not valid");
            }

            // The storage handler's HttpResult is returned as-is to the caller.
            return await ResolveAsync(
            new DocumentsFileRequest
            {
                Id = results.StorageProviderId,
                DirectoryPath = results.UNC,
                FileName = fileName
            }, "GET"
            );
        }

        /// <summary>
        ///     Method deletes a file, which is the receipt for an expense entry
        /// </summary>
        /// <param name="request"></param>
        public async Task Delete(ExpenseEntryFileRequest request)
        {
            var results =
            await Db.SingleAsync<VoucherFolderUncList>(
            "SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",
            new { CompId = request.CompanyId });

            if (results == null)
            {
                throw new Exception("CompanyId is not valid");
            }

            var filename = await Db.ScalarAsync<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID=@id", new { id = request.Id });

            // Unlike the download, a missing file name is treated as nothing to delete rather than
            // an error.
            if (filename == null)
            {
                return;
            }

            // Only the stored file is removed; the entry's ReceiptFile column is not changed by
            // this method.
            await ResolveAsync(
            new DocumentsFileRequest
            {
                Id = results.StorageProviderId,
                DirectoryPath = results.UNC,
                FileName = filename
            }, "DELETE"
            );
        }
    }
}
