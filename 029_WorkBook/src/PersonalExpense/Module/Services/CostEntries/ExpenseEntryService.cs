/*
 * Exposes expense entries, their lookup lists and the receipt and attachment files behind them as
 * service endpoints over the database and a storage manager. Entries are read and filtered with
 * OrmLite, and written by Post, which updates an existing row in full, and Put, which inserts a
 * new one. Approve, reject and delete go through stored procedures. Receipt file rows are
 * inserted, partly updated and listed on their own, and uploading a receipt writes the file under
 * the company's voucher archive path and then links the row back to its expense entry. Every file
 * endpoint first reads that archive path and storage provider for the requested company, and
 * passes each stored name through ArchiveFileName before building a path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using System.Reflection;
using System.IO;
using ServiceStack;
using WorkBook.RestEngine.ErrorHandeling;
// using WorkBook.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Request.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.CostEntries; (namespace held by no part)
using WorkBook.Core.Module.Services;
using WorkBook.RestEngine;
// using WorkBook.Job.ServiceModel.DTO; (namespace held by no part)
// using DTOJob = WorkBook.Job.ServiceModel.DTO.Job; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    /// <summary>
    /// Endpoints rely on the inherited Db connection and UserSession; the session's UserId and
    /// CompId fill in employee, caller and company values that a request leaves empty.
    /// </summary>
    public class ExpenseEntryService : WorkBookService
    {


        public ExpenseEntryDTO Get(ExpenseEntryRequest request)
        {
            // Returns null when no entry has the requested Id.
            return Db.Single<ExpenseEntryDTO>(x => x.Id == request.Id);
        }

        /// <summary>
        /// Saves an edited entry over the stored row, deriving company, job and receipt fields
        /// before the full update and then notifying the current user.
        /// </summary>
        public void Post(ExpenseEntryDTO request)
        {

            // The stored row supplies the previous job, so a job change can be detected against
            // what the client sent.
            var IdDB = Db.Single<ExpenseEntryDTO>(x => x.Id == request.Id);

            if (IdDB.JobID != request.JobID) //Hvis jobnr ændres
            {
                // Example: stored JobID 5 and request JobID 7 gives CompanyId taken from job 7's
                // company.
                request.CompanyId = Db.SqlScalar<int>(Db.From<DTOJob>().Select(x => x.CompanyId).Where(x => x.Id == request.JobID));
            }

            if (request.ExpenseEntryTypeId != null) //Hvis ikke der vælges en valid entrytype sættes altid job og aktivitet til null
            {
                // Inside the non-null check, any type other than 1 drops job and activity; a null
                // type leaves both unchanged.
                if (request.ExpenseEntryTypeId != 1 || request.ExpenseEntryTypeId == null)
                {
                    request.JobID = null;
                    request.ActivityID = null;
                }
            }


            if (request.ReciptFileId != null)
            {
                // The receipt block runs only for a non-null, non-zero ReciptFileId; zero means no
                // receipt is attached.
                if (request.ReciptFileId != 0 || request.ReciptFileId == null)
                {
                    var dbRecieptFile = Db.Single<ReciptFileDTO>(x => x.Id == request.ReciptFileId);
                    // An unknown receipt id aborts the save before anything is written.
                    if (dbRecieptFile == null) throw new Exception("ReciptFileId is not valid");

                    // The entry keeps its own copy of the receipt's stored file name.
                    request.ReceiptFile=dbRecieptFile.ReceiptFileName;

                    // Only the first save that links a receipt stamps its upload time and owning
                    // entry; later saves leave the receipt row alone.
                    if (dbRecieptFile.UploadDate == null)
                    {
                        dbRecieptFile.UploadDate = DateTime.Now;
                        dbRecieptFile.ExpenseEntryRecId = request.Id;
                        Db.Update(dbRecieptFile);
                    }

                    // Reject details are cleared only on saves that carry a receipt, and only when
                    // the status is above 10.
                    if (request.ApprovalStatus > 10)
                    {
                        request.ApprovalRejectComment = null;
                        request.ApprovalRejectDate = null;
                        request.ApprovalRejectResourceId = null;
                    }

                    // This reads the row as stored before this save, since the update below has
                    // not run yet.
                    var dbRequest = Db.Single<ExpenseEntryDTO>(x => x.Id == request.Id);
                    // When the stored entry has no company but the receipt does, the receipt's
                    // company becomes both the entry company and the voucher company.
                    if (dbRequest.CompanyId == null && dbRecieptFile.CompanyId != null) // Hvis recieptfile er uploaded w kvittering men ikke job
                    {
                        request.CompanyId = dbRecieptFile.CompanyId;



                        request.VoucherCompanyId = dbRecieptFile.CompanyId;
                    }
                    else //Ellers tag current Company
                    {
                        // Keeps a company the request already has, else falls back to the session
                        // company.
                        request.CompanyId = request.CompanyId ?? UserSession.CompId;



                        // CompanyId has just been filled, so the voucher company ends up equal to
                        // it unless the session company is null too.
                        request.VoucherCompanyId = request.CompanyId ?? UserSession.CompId;
                    }
                }
            }

            // Writes every column of the request, so fields the client omits are stored as their
            // default values.
            Db.Update(request);
            WorkBook.Core.Module.Services.Communication.SendToUser(UserSession.UserId, "ExpenseEntryUpdated", new { RecId = request.Id, CreatedBy = UserSession.UserId, Action = "Update" });

        }

        /// <summary>
        /// Inserts a new entry and returns its generated id; every new entry starts with
        /// ApprovalStatus 10.
        /// </summary>
        public int Put(ExpenseEntryDTO request)
        {

            request.ApprovalStatus = 10;

            if (request.ExpenseEntryTypeId != null) //Hvis ikke der vælges en valid entrytype sættes altid job og aktivitet til null
            {
                if (request.ExpenseEntryTypeId != 1 || request.ExpenseEntryTypeId == null)
                {
                    request.JobID = null;
                    request.ActivityID = null;
                }
            }

            // Type 1 keeps its job and activity but has its CompanyId cleared; other non-null
            // types lose job and activity instead.
            if (request.ExpenseEntryTypeId != null && request.ExpenseEntryTypeId == 1)
                request.CompanyId = null;

            // The check comes after the field changes, so a missing employee rejects the insert
            // before anything is written.
            if (request.EmployeeID == null)
                throw new WorkBookMessageException("Missing employee id");

            // Passing true asks OrmLite for the new identity value, which is cast to int for the
            // caller.
            return (int)Db.Insert(request.ConvertTo<ExpenseEntryDTO>(), true);

        }


        public bool Delete(DeleteExpenseEntryRequest request)
        {
            // The procedure receives the current user and company along with the entry id; the
            // method reports true whether or not the procedure removed anything.
            Db.SqlProc("ExpenseEntryDelete", new { UID = UserSession.UserId, CompId = UserSession.CompId, RecId = request.Id }).ExecuteScalar();
            WorkBook.Core.Module.Services.Communication.SendToUser(UserSession.UserId, "ExpenseEntryUpdated", new { RecId = request.Id, CreatedBy = UserSession.UserId, Action = "Delete" });
            return true;
        }

        /// <summary>
        /// Lists entries with ApprovalStatus below 40, narrowed by the optional resource and status
        /// filters, which are joined with AND.
        /// </summary>
        public List<ExpenseEntryDTO> Get(ExpenseEntriesRequest request)
        {
            var data = OrmLiteConfig.DialectProvider.SqlExpression<ExpenseEntryDTO>();

            data.Where(x => x.ApprovalStatus < 40 );
            if (request.ResourceId.HasValue) data.Where(x => x.EmployeeID == request.ResourceId.Value);
            // Because the status below 40 condition always applies, a StatusId of 40 or more
            // returns an empty list.
            if (request.StatusId.HasValue)  data.Where(x => x.ApprovalStatus == request.StatusId.Value);


            return Db.Select<ExpenseEntryDTO>(data);
        }

        public List<JobListDTO> Get(ExpenseEntryJobsRequest request)
        {
            // Reads the job rows the table-valued function yields for the given resource.
            return Db.SelectFmt<JobListDTO>("select * from GetJobListAdvancedForExpenseEntry({0})", request.ResourceId);
        }


        public List<JobListDTO> Get(ExpenseEntryJobRequest request)
        {
            // Same function as the list above, reduced to the one requested JobId, so the list is
            // empty when that job is not available to the resource.
            return Db.SelectFmt<JobListDTO>("select * from GetJobListAdvancedForExpenseEntry({0}) where JobId ={1}", request.ResourceId, request.JobId);
        }


        public ExpenseEntryTypeDTO Get(ExpenseEntryTypeRequest request)
        {
            return Db.Single<ExpenseEntryTypeDTO>(x => x.Id == request.Id);
        }

        public List<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO> Get(ExpenseEntryTypeExpenseEntryTypeCompJoinRequest request)
        {
            // Returns types with id 1 or 2 whether active or not, plus every active type; the join
            // is keyed on the request's company or, failing that, the session company.
            return Db.SelectFmt<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO>("SELECT  ExpenseEntryType.* FROM dbo.ExpenseEntryType LEFT OUTER JOIN dbo.ExpenseEntryTypeComp ON ( ExpenseEntryType.ExpenseEntryTypeId = ExpenseEntryTypeComp.ExpenseEntryTypeId ) AND ( ExpenseEntryTypeComp.CompId = {0}) WHERE   ExpenseEntryType.ExpenseEntryTypeId<=2 or ExpenseEntryType.IsActive=1" , request.CompanyId ?? UserSession.CompId);
        }

        public List<ActivityDTO> Get(ExpenseEntryActivitiesRequest request)
        {
            // Delegates to CostEntryService with AllowExpenseEntry forced on, and disposes that
            // service when the call returns.
            using (var service = new CostEntryService())
                return service.Get(new ActivitiesRequest { IsActive = request.IsActive, AllowExpenseEntry = true });
        }

        public ActivityDTO Get(ExpenseEntryActivityRequest request)
        {
            return Db.Single<ActivityDTO>(x => x.Id == request.Id);
        }

        public EmployeeCreditorDTO Get(EmployeeCreditorRequest request)
        {
            return Db.Single<EmployeeCreditorDTO>(x => x.Id == request.Id);
        }


        /// <summary>
        /// Lists creditors that are not blocked and have UseExpenseEntry set to 1, optionally
        /// narrowed to one employee and one company.
        /// </summary>
        public List<EmployeeCreditorDTO> Get(EmployeeCreditorsRequest request)
        {
            var data = Db.From<EmployeeCreditorDTO>();
            data.Where(x => x.IsBlocked == 0);
            data.Where(x => x.UseExpenseEntry == 1);


            if (request.EmployeeId != null)
                data.Where(x => x.EmployeeId == request.EmployeeId.Value);
            if (request.CompanyId != null)
            data.Where(x => x.CompanyID == request.CompanyId.Value);
            return Db.Select<EmployeeCreditorDTO>(data);
        }

        public ReciptFileDTO Get(RecieptfileRequest request)
        {
            return Db.Single<ReciptFileDTO>(x => x.Id == request.Id);
        }


        /// <summary>
        /// Inserts a receipt file row owned by the caller when no employee is given, and returns
        /// the new row id.
        /// </summary>
        public int Post(UpdateRecieptfileRequest request) //Insert
        {
            if (request.EmployeeId == null) request.EmployeeId = UserSession.UserId;

            return (int)Db.Insert(request.ConvertTo<ReciptFileDTO>(), true);

        }


        /// <summary>
        /// Partial update: Id is always listed, and each other column is written only when the
        /// request supplies a value. Empty strings and nulls are skipped, so this call cannot clear
        /// a column. Example: a request with only Description set writes Description and nothing
        /// else.
        /// </summary>
        public int Put(UpdateRecieptfileRequest request)
        {
            var update = new List<string>();

            update.Add("Id");

            if (!string.IsNullOrEmpty(request.ReceiptFileName))
                update.Add("ReceiptFileName");

            if (!string.IsNullOrEmpty(request.Description))
                update.Add("Description");

            if (request.EmployeeId != null)
                update.Add("EmployeeId");

            if (request.UploadDate != null)
                update.Add("UploadDate");

            if (request.ExpenseEntryRecId != null)
                update.Add("ExpenseEntryRecId");

            if (request.UsedDate != null)
                update.Add("UsedDate");

            if (request.CompanyId != null)
                update.Add("CompanyId");

            var result = Db.UpdateOnly(request.ConvertTo<ReciptFileDTO>(), ev => ev.Update(update).Where(x => x.Id == request.Id));

            // Returns the number of rows OrmLite reports as updated, 0 when the Id matches no row.
            return result;
        }

        public List<ReciptFileDTO> Get(RecieptfilesRequest request)
        {
            var data = Db.From<ReciptFileDTO>();
            // Only receipts whose UsedDate is still null are listed.
            data.Where(x => x.UsedDate == null);

            if (request.EmployeeId.HasValue) data.Where(x => x.EmployeeId == request.EmployeeId.Value);



            return Db.Select<ReciptFileDTO>(data);
        }

        public int Delete(DeleteRecieptfileRequest request)
        {

            // Without an EmployeeId the delete runs as the current user.
            var eid = request.EmployeeId.HasValue ? request.EmployeeId.Value : UserSession.UserId;
            if (eid != UserSession.UserId)
                ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = eid }).GetAwaiter().GetResult();

            Db.SqlScalar<int>("EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", new { UID = eid, RecId = request.Id });
            // Returns 1 regardless of what the procedure returns.
            return 1;
        }


        /// <summary>
        /// Approval is done by the stored procedure as the current user; the entry id is echoed
        /// back.
        /// </summary>
        public int Post(ApproveExpenseEntryRequest request)
        {
            Db.SqlScalar<int>("EXEC [dbo].[ExpenseEntryApprove] @UID,@ExpenseEntryRecId ", new { UID = UserSession.UserId, ExpenseEntryRecId = request.Id });
            return request.Id;
        }



        public int Post(RejectExpenseEntryRequest request)
        {
            Db.SqlScalar<int>("EXEC [dbo].[ExpenseEntryReject] @UID,@ExpenseEntryRecId,@RejectComment ", new { UID = UserSession.UserId, ExpenseEntryRecId = request.Id, RejectComment= request.RejectComment });
            return request.Id;
        }


        /// <summary>
        /// Uploads the request's first file as a receipt and returns the stored name.
        /// </summary>
        public string Post(ReceiptFileRequest request)
        {
            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>();

            // The company row gives the archive folder and storage provider; an unknown company
            // aborts before any upload.
            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            if (Request.Files.Count() == 0) throw new Exception("No file provided");

            var uploadName = Request.Files.FirstOrDefault().FileName;
            var dotIndex = uploadName.LastIndexOf(".");
            // Example: Id 12 and upload "scan.photo.jpg" take the extension after the last dot and
            // give "PER_12.jpg"; an upload named "scan" gives "PER_12".
            var newFilename = ArchiveFileName("PER_" + request.Id + (dotIndex >= 0 ? uploadName.Substring(dotIndex) : ""));

            // The file is written under the company's archive folder before the database changes,
            // so a failed upload leaves the rows untouched.
            fileStore.UploadFile(request2.StorageProviderId, request2.UNC + @"\", newFilename, Request.Files.FirstOrDefault(), Request.ContentType);

            //File uploaded
            //Next job is to update ExpenseEntryReciptFile which is not done at once, but in two steps
            //Step 1 is to update Filename
            var update = new List<string>();

            update.Add("Id");
            update.Add("CompanyId");
            update.Add("ReceiptFileName");


            ReciptFileDTO FileUpdate2 = new ReciptFileDTO();
            FileUpdate2.Id = request.Id;
            FileUpdate2.ReceiptFileName = newFilename;


            FileUpdate2.CompanyId = request.CompanyId;

            // Writes only the company and new file name onto the receipt row.
            var t = Db.UpdateOnly(FileUpdate2.ConvertTo<ReciptFileDTO>(), ev => ev.Update(update).Where(x => x.Id == FileUpdate2.Id));

            //Step 2 is to update the ExpenseEntryTable
            var dbFile = Db.Single<ReciptFileDTO>(x => x.Id == request.Id);
            // A receipt already attached to an expense entry has that entry's ReciptFileId pointed
            // at it.
            if (dbFile != null && dbFile.ExpenseEntryRecId != null)
                Db.UpdateOnly(new ExpenseEntryDTO { ReciptFileId = request.Id }, p => p.ReciptFileId, p => p.Id == dbFile.ExpenseEntryRecId);

            return newFilename;
        }

        /// <summary>
        /// Returns an empty string when the receipt row has no file name, otherwise the download
        /// result for the file or its thumbnail.
        /// </summary>
        public object Get(ReceiptFileRequest request)
        {

            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>(); //FileStore

            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            // ScalarFmt takes the first column of the first row; the receipt id selects the row.
            var filename = Db.ScalarFmt<string>("SELECT ReceiptFileName FROM ExpenseEntryReciptFile WHERE ExpenseEntryReciptFileId= {0} order by UploadDate", request.Id);
            if (filename == null) return "";
            filename = ArchiveFileName(filename);

            // A request URL containing "thumb" in any letter case switches the download to the
            // thumbnails subfolder with the thumb_ prefix.
            if (Request.AbsoluteUri.ToLower().Contains("thumb".ToLower()))
            {
                filename = @"thumbnails\thumb_" + filename;
            }
            return fileStore.Download(request2.StorageProviderId, request2.UNC + "\\" + filename);
        }

        /// <summary>
        /// Removes the stored file and its thumbnail, then the receipt row through the procedure;
        /// returns without doing anything if the row has no file name.
        /// </summary>
        public void Delete(ReceiptFileRequest request)
        {
            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>(); //FileStore

            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            var filename = Db.ScalarFmt<string>("SELECT ReceiptFileName FROM ExpenseEntryReciptFile WHERE ExpenseEntryReciptFileId= {0} order by UploadDate", request.Id);
            if (filename == null) return;
            filename = ArchiveFileName(filename);

            fileStore.DeleteFile(request2.StorageProviderId, request2.UNC + "\\" + filename);
            fileStore.DeleteFile(request2.StorageProviderId, request2.UNC + @"\thumbnails\thumb_" + filename);

           // A null UID is passed here, unlike the employee-scoped Delete above.
           Db.SqlScalar<int>("EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", new { UID = default(int?), RecId = request.Id });
        }




        /// <summary>
        /// Uploads the first file as an attachment stored directly on an expense entry, named "PE_"
        /// plus the entry id plus the upload's extension.
        /// </summary>
        public string Post(ExpenseEntryFileRequest request)
        {
            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>();

            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            if (Request.Files.Count() == 0) throw new Exception("No file provided");

            var uploadName = Request.Files.FirstOrDefault().FileName;
            var dotIndex = uploadName.LastIndexOf(".");
            var newFilename = ArchiveFileName("PE_" + request.Id + (dotIndex >= 0 ? uploadName.Substring(dotIndex) : ""));

            fileStore.UploadFile(request2.StorageProviderId, request2.UNC + @"\", newFilename, Request.Files.FirstOrDefault(), Request.ContentType);

            //File uploaded
            var update = new List<string>();

            update.Add("Id");
            update.Add("ReceiptFile");
            update.Add("ReciptFileId");


            ExpenseEntryDTO FileUpdate2 = new ExpenseEntryDTO();
            FileUpdate2.Id = request.Id;
            FileUpdate2.ReceiptFile = newFilename;
            // Listing ReciptFileId with a null value detaches any linked receipt row, so the entry
            // now points only at this uploaded file.
            FileUpdate2.ReciptFileId = null;

            Db.UpdateOnly(FileUpdate2.ConvertTo<ExpenseEntryDTO>(), ev => ev.Update(update).Where(x => x.Id == FileUpdate2.Id));

            return newFilename;
        }



        public object Get(ExpenseEntryFileRequest request)
        {
            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>(); //FileStore

            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            // Unlike the receipt download, a missing name here throws instead of returning an
            // empty string.
            var filename = Db.ScalarFmt<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID={0}", request.Id);
            if (filename == null) throw new Exception("Filename is not valid");
            filename = ArchiveFileName(filename);

            if (Request.AbsoluteUri.ToLower().Contains("thumb".ToLower()))
            {
                filename = @"thumbnails\thumb_" + filename;
            }
            return fileStore.Download(request2.StorageProviderId, request2.UNC + "\\" + filename);
        }

        /// <summary>
        /// Deletes the attachment and its thumbnail from storage; returns silently when the entry
        /// has no file name.
        /// </summary>
        public void Delete(ExpenseEntryFileRequest request)
        {
            var fileStore = ServiceStack.HostContext.Resolve<WorkBook.Storage.Module.Services.StorageManagerService>(); //FileStore

            var request2 = Db.SingleFmt<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = {0}", request.CompanyId);
            if (request2 == null) throw new Exception("CompanyId is not valid");

            var filename = Db.ScalarFmt<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID= {0}", request.Id);
            if (filename == null) return;
            filename = ArchiveFileName(filename);

            fileStore.DeleteFile(request2.StorageProviderId, request2.UNC + "\\" + filename);
            fileStore.DeleteFile(request2.StorageProviderId, request2.UNC + @"\thumbnails\thumb_" + filename);


        }

        /// <summary>
        /// Rejects names that contain an invalid file name character such as a path separator, or
        /// that consist only of dots and spaces. Example: "PER_12.jpg" is returned unchanged, while
        /// ".." trims to an empty string and throws. Stored names are checked before they are
        /// joined to the archive path.
        /// </summary>
        private static string ArchiveFileName(string filename)
        {
            if (filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || filename.Trim('.', ' ').Length == 0)
                throw new WorkBookMessageException("Filename is not valid");
            return filename;
        }
    }
}
