/*
 * Copies an existing job into a new job, and moves a job to a different customer of the same group
 * company. The copy reads the source job without its identity, status, lock, registration,
 * completion and subscription columns. When a new name is supplied it reserves a job number
 * through the JobNew lock table before inserting. It then copies memos, notes, quotes, documents
 * and dashboard settings as the request flags ask. The move validates the job, any journaled
 * entries on it and the target customer before it writes anything. It then clears contacts and
 * series, renumbers the customer sequence, updates the job and logs the change.
 */
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Authentication.Attributes;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Script;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess.Extensions;
using WorkBook.Jobs.DataAccess.Managers;
using WorkBook.Jobs.Logic.Enums;
using WorkBook.Jobs.Logic.Services;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media.Utility;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Log;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// Duplicates the job request.Id. It returns the reserved JobNew record, not the inserted
        /// copy, so callers get the reserved number's row, or null when none was found for the
        /// user.
        /// </summary>
        public async Task<Job> Put(JobDuplicateRequest request)
        {
            // Stays as this fresh object when the source job is missing or no NewName is given.
            // Copying below then runs only if this object's Id is above zero.
            var newJob = new JobNew();

            // Leaves out Id, state, lock, registration, done, subscription and priority columns,
            // so the inserted copy takes database or model defaults for them instead of the
            // source's values.
            var selectJobByIdSql = Db.WBColumns<Job>()
                                     .WBColumnsExclude(x => x.Id, 
                                                       x => x.ProgressStatus,
                                                       x => x.WorkStatus,
                                                       x => x.ExpectedProgress,
                                                       x => x.ExpectedWorkPercentage,
                                                       x => x.IsWorkrequest,
                                                       x => x.CommunicationGuid,
                                                       x => x.RecordLockComputerName,
                                                       x => x.RecordLockUserId,
                                                       x => x.RecordLockMemberType,
                                                       x => x.RegType,
                                                       x => x.IsJobDeleted,
                                                       x => x.RegTimestamp,
                                                       x => x.RegDatetime,
                                                       x => x.BookingDatetime,
                                                       x => x.ChangeDatetime,
                                                       x => x.JournalNumber,
                                                       x => x.Done,
                                                       x => x.DoneDatetime,
                                                       x => x.DoneUserId,
                                                       x => x.InvoiceFinalized,
                                                       x => x.IsOriginal,
                                                       x => x.SubscriptionId,
                                                       x => x.SubscriptionPeriod,
                                                       x => x.SubscriptionMonth,
                                                       x => x.SubscriptionQuarter,
                                                       x => x.SubscriptionYear,
                                                       x => x.Priority)
                                    .WBFrom<Job>()
                                    .Where(x => x.Id == request.Id);

            // An unknown request.Id yields an empty list, and the method returns the untouched
            // JobNew without writing anything.
            var selectJobById = await Db.SelectAsync(selectJobByIdSql);

            if (selectJobById.Count > 0)
            {
                var jobToCopy = selectJobById[0];

                // A job number is reserved only when a new name is supplied, and the name then
                // becomes the copy's ConsultantNumber.
                if (!string.IsNullOrEmpty(request.NewName))
                {
                    // A system variable that is zero or negative falls back to the built-in bound:
                    // for example an unset JobNewMinLength gives 6, and an unset maximum gives 9.
                    var jobNewMinLength = (GetSystemVariable<int>(SystemVariableEnum.JobNewMinLength) > 0 ? GetSystemVariable<int>(SystemVariableEnum.JobNewMinLength) : 6);
                    var jobNewMaxLength = (GetSystemVariable<int>(SystemVariableEnum.JobNewMaxLength) > 0 ? GetSystemVariable<int>(SystemVariableEnum.JobNewMaxLength) : 9);
                    // The prefix is read from the profile properties, not from a system variable.
                    var jobNewPrefix = GetAndCheckProperty<string>("JobNewPrefix", profileProperties:true);
                    // Locks one job id for the current user within the source job's company and
                    // customer. The casts throw if either id is null.
                    await Db.LockJobIdRangeAsync(UserSession.UserId, (int)jobToCopy.CompanyId!, (int)jobToCopy.CustomerId!, 1, 1, jobNewMinLength, jobNewMaxLength, jobNewPrefix);

                    // Reads back the row the lock step tagged with the current user's id. That
                    // row's Id decides below whether the copy proceeds.
                    newJob = await Db.SingleAsync<JobNew>(x => x.RecordLockUserId == UserSession.UserId);
                    // With no reserved row, newJob becomes null, the null-lifted Id check below is
                    // false, and nothing is inserted.
                    if (newJob != null)
                    {
                        //Override job number
                        jobToCopy.ConsultantNumber = request.NewName;
                    }
                }

                // Every insert from here on runs only after a positive reserved id exists.
                if (newJob?.Id > 0)
                {
                    //Overwrite start and end date
                    if (request.StartDate != null)
                        jobToCopy.StartDate = request.StartDate;

                    // Null request dates keep the source dates. The copy is then inserted with
                    // selectIdentity set, so InsertAsync returns the new identity that all later
                    // copies point to.
                    if (request.EndDate != null)
                        jobToCopy.EndDate = request.EndDate;

                    //Create final Job
                    int newJobId = (int)await Db.InsertAsync(jobToCopy, true);

                    //Create log entry
                    var jobLogRecord = new JobLog
                    {
                        LogDate = DateTime.UtcNow,
                        JobObject = (int)JobTypesEnum.JobHead,
                        UpdateType = (int)JobUpdateTypeEnum.New,
                        JobId = newJobId,
                        ObjectId = newJobId,
                        Status = 1,
                        Comment = GetMessage(MessageEnum.JobDuplicatedJobLogCommentPartOne) + " " + request.Id + "."
                    };
                    // The log comment names the source job id, so the new job's history records
                    // where it came from.
                    await Db.InsertAsync(jobLogRecord);

                    //Copy job system memos
                    if (request.IncludeMemos)
                    {
                        // Copies memos entirely in SQL, one new row per source memo, with the new
                        // job id as the first column.
                        await Db.ExecuteSqlAsync($"INSERT INTO JobSystemMemo(JobId, SystemMemo) SELECT {newJobId}, SystemMemo FROM JobSystemMemo (NOLOCK) WHERE JobId={request.Id}");
                    }

                    //Copy job notes
                    if (request.IncludeJobNotes)
                    {
                        // Only these columns are read. Each note is rebuilt against newJobId, so
                        // the source note ids are not carried over.
                        var selectJobNotesSql = $"SELECT JobId, ResourceId, Subject, Note, Private, PrivateResourceId FROM JobNote (NOLOCK) WHERE JobId={request.Id}";

                        var jobNotesToCopy = await Db.SqlListAsync<dynamic>(selectJobNotesSql);
                        // Collects the identities of the inserted notes keyed by the source row's
                        // JobId. Because the query filters on one JobId, all new ids land in a
                        // single list under request.Id.
                        Dictionary<int,List<dynamic>> noteIds = new Dictionary<int,List<dynamic>> ();
                        foreach (var jobNote in jobNotesToCopy)
                        {
                            JobNote newJobNote = new JobNote();
                            newJobNote.JobId = newJobId;
                            newJobNote.ResourceId = jobNote.ResourceId;
                            newJobNote.Subject = jobNote.Subject;
                            newJobNote.Note = jobNote.Note;
                            newJobNote.Private = jobNote.Private;
                            newJobNote.PrivateResourceId = jobNote.PrivateResourceId;
                            // The first note creates the list and later notes append to it. Each
                            // entry is the identity returned by InsertAsync with selectIdentity.
                            if (noteIds.ContainsKey(jobNote.JobId))
                            {
                                noteIds[jobNote.JobId].Add(await Db.InsertAsync(newJobNote, true));
                            }
                            else
                            {
                                noteIds.Add(jobNote.JobId, new List<dynamic>());
                                noteIds[jobNote.JobId].Add(await Db.InsertAsync(newJobNote, true));
                            }
                            
                        }
                        JobProTenderManager jpTenderManager = new JobProTenderManager(this.SessionFactory); 

                        // Runs only after every note is inserted, passing the new job id and the
                        // collected note identities to the tender module.
                        await jpTenderManager.UpdateJobNotesDepedencies(false, 0, newJobId, noteIds); //call update job notes for the custom module after insert.
                    }
                    
                    //Copy job quotes
                    if (request.IncludeQuotes)
                    {
                        // Quotes are copied like notes. Field by field onto a new JobQuote, then
                        // inserted one at a time.
                        var selectJobQuotesSql = $"SELECT JobId, Number, UsesProducts, DiscountPercentage,ValidFromDate, ValidToDate, Description, QuoteReference, DimensionValueConfirmed, InvoiceDisagree, Comment, InvoiceStatus FROM JobQuote (NOLOCK) WHERE JobId={request.Id}";

                        var jobQuotesToCopy = await Db.SqlListAsync<dynamic>(selectJobQuotesSql);
                        // Same shape as the note map: one key, the source job id, holding every
                        // new quote identity in insert order.
                        Dictionary<int,List<dynamic>> quoteIds = new Dictionary<int,List<dynamic>> ();
                        foreach (var jobQuote in jobQuotesToCopy)
                        {
                            JobQuote newJobQuote = new JobQuote();
                            newJobQuote.JobId = newJobId;
                            newJobQuote.Number = jobQuote.Number;
                            newJobQuote.UsesProducts = jobQuote.UsesProducts;
                            newJobQuote.DiscountPercentage = jobQuote.DiscountPercentage;
                            newJobQuote.ValidFromDate = jobQuote.ValidFromDate;
                            newJobQuote.ValidToDate = jobQuote.ValidToDate;
                            newJobQuote.Description = jobQuote.Description;
                            newJobQuote.QuoteReference = jobQuote.QuoteReference;
                            newJobQuote.DimensionValueConfirmed = jobQuote.DimensionValueConfirmed;
                            newJobQuote.InvoiceDisagree = jobQuote.InvoiceDisagree;
                            newJobQuote.InvoiceStatus = jobQuote.InvoiceStatus;
                            newJobQuote.Comment = jobQuote.Comment;
                            if (quoteIds.ContainsKey(jobQuote.JobId))
                            {
                                quoteIds[jobQuote.JobId].Add(await Db.InsertAsync(newJobQuote, true));
                            }
                            else
                            {
                                quoteIds.Add(jobQuote.JobId, new List<dynamic>());
                                quoteIds[jobQuote.JobId].Add(await Db.InsertAsync(newJobQuote, true));
                            }
                            
                        }
                        JobProTenderManager jpTenderManager = new JobProTenderManager(this.SessionFactory);

                        // Called once, after all quote inserts, with the new job id and the
                        // collected quote identities.
                        await jpTenderManager.UpdateJobQuotesDepedencies(false, 0, newJobId, quoteIds); //call update job quotes for the custom module after insert.
                        
                    }

                    //Copy job documents
                    if (request.IncludeDocuments)
                    {
                        // Only documents attached to the job head itself are copied, not documents
                        // on other reference types.
                        var selectJobDocumentsSql = $"SELECT ReferenceType, FileName, DocumentFileName, FileSize, DocText, DocContent, RegDate, RegUserId, Inactive, Classified, DatabaseStorage, FileIdentifier FROM Document (NOLOCK) WHERE ReferenceType={(int)ReferenceTypesEnum.JobHead} AND ReferenceId = {request.Id}";

                        var jobDocumentsToCopy = await Db.SqlListAsync<dynamic>(selectJobDocumentsSql);
                        foreach (var jobDocument in jobDocumentsToCopy)
                        {
                            Document newJobDocument = new Document();
                            newJobDocument.ReferenceType = jobDocument.ReferenceType;
                            newJobDocument.ReferenceId = newJobId;
                            newJobDocument.FileName = jobDocument.FileName;
                            newJobDocument.FileSize = jobDocument.FileSize;
                            newJobDocument.DocText = jobDocument.DocText;
                            newJobDocument.RegDate = jobDocument.RegDate;
                            newJobDocument.RegUserId = jobDocument.RegUserId;
                            newJobDocument.Inactive = jobDocument.Inactive;
                            newJobDocument.Classified = jobDocument.Classified;
                            newJobDocument.DocumentFileName = jobDocument.DocumentFileName;
                            // A null content column becomes an empty array, so the archive call
                            // below never receives null content.
                            newJobDocument.DocContent = jobDocument.DocContent ?? new byte[0];
                            newJobDocument.DatabaseStorage = jobDocument.DatabaseStorage;
                            // A new identifier gives the copy its own archive entry instead of
                            // sharing the source document's file.
                            newJobDocument.FileIdentifier = Guid.NewGuid().ToString();
                            await Db.InsertAsync(newJobDocument);

                            // The file is stored after the database row is inserted, using the
                            // copy's identifier and content.
                            await ManagerFileArchive.StoreDocumentFile(newJobDocument.DocumentFileName, newJobDocument.FileIdentifier, newJobDocument.DocContent);
                        }
                    }

                    //Copy job detail setting
                    if (request.IncludeTop5)
                    {
                        // Copies only settings of the dashboard job-detail type, keeping their
                        // values and timestamps.
                        var selectJobSettingSql = $"SELECT Setting, NumVal, StringVal, RegTimestamp, Changed FROM JobSetting (NOLOCK) WHERE JobId={request.Id} AND SettingType = {(int)JobSettingTypesEnum.DashboardJobDetails}";

                        var jobSettingsToCopy = await Db.SqlListAsync<dynamic>(selectJobSettingSql);
                        foreach (var jobSetting in jobSettingsToCopy)
                        {
                            JobSetting newJobSetting = new JobSetting();
                            newJobSetting.JobId = newJobId;
                            newJobSetting.Setting = jobSetting.Setting;
                            // SettingType is not in the select list, so it is set from the same
                            // enum the query filtered on.
                            newJobSetting.SettingType = (int)JobSettingTypesEnum.DashboardJobDetails;
                            newJobSetting.NumVal = jobSetting.NumVal;
                            newJobSetting.StringVal = jobSetting.StringVal;
                            newJobSetting.RegTimestamp = jobSetting.RegTimestamp;
                            newJobSetting.Changed = jobSetting.Changed;
                            await Db.InsertAsync(newJobSetting);
                        }
                    }
                }
            }

            // Returns the reserved JobNew, or the fresh empty object when the source job was not
            // found or no name was given.
            return newJob;
        }

        /// <summary>
        /// Moves job request.JobId to customer request.CustomerId. All validation happens before
        /// the first delete, so a rejected move leaves the data untouched.
        /// </summary>
        [RequiredRole("2")]
        public async Task<Job> Post(JobMoveJobToClientRequest request)
        {
            //Group company
            var groupCompanyId = UserSession.CompanyId;

            //Get Job - must have the right group id
            var dbJob = await Db.SingleAsync<Job>(x => x.Id == request.JobId && x.GroupCompanyId == groupCompanyId);
            // The job must belong to the caller's company as its group company. Otherwise it is
            // treated as not found.
            if (dbJob == null)
                throw new WorkBookServerException(MessageEnum.JobForClientMoveNotFound);

            //Validate job id (1), must not have any journal tied to it
            var jobCheckErrors = await checkJobMoveToClientEntries(request.JobId);
            // All failed checks are raised together in one exception, not just the first.
            if (jobCheckErrors.Any())
                throw new WorkBookServerException(jobCheckErrors.ToArray());

            //Validate new customer, same company and not original
            var newCustomer = await Db.SingleAsync<Customer>(x => x.Id == request.CustomerId && x.CompanyId == groupCompanyId && x.IsOriginal == false);
            // The target customer must be in the caller's company and must not be flagged
            // original.
            if (newCustomer == null)
                throw new WorkBookServerException(MessageEnum.InvoiceJobCustomerMoveInvalidTargetCustomer);

            //Move job contact - remove
            await Db.ExecuteSqlAsync("DELETE FROM JobContact WHERE JobId = @p1", x => x.AddParameter("p1", request.JobId, DbType.Int32));

            //Update job series - remove, if exists
            var jobSeries = await Db.SingleAsync<JobSerie>(x => x.JobId == request.JobId);
            // A series row is deleted only if one exists for the job.
            if (jobSeries != null)
                await Db.DeleteAsync(jobSeries);

            //Move job customer sequence
            var newCustomerSequence = await Db.ScalarAsync<int>("SELECT ISNULL(MAX(Num), 0) + 1 FROM JobCustomerSequence WHERE CustomerId = @p1",
                                                                x =>
                                                                {
                                                                    // Only p1 appears in this query. The result is one
                                                                    // above the target customer's highest Num, or 1 when
                                                                    // the customer has no rows.
                                                                    x.AddParameter("p1", request.CustomerId, DbType.Int32);
                                                                    x.AddParameter("p2", request.JobId, DbType.Int32);
                                                                });
            // For example, a customer whose highest Num is 41 gives 42. A result of 65535 or more
            // rejects the move.
            if (newCustomerSequence <= 0)
                newCustomerSequence = 0;
            else if (newCustomerSequence >= 65535)
                throw new WorkBookServerException("Too many labels for Customer");

            // Renumbers the job's own sequence row to the target customer's next number.
            await Db.ExecuteSqlAsync("UPDATE JobCustomerSequence SET Num = @p1 WHERE JobId = @p2",
                                     x =>
                                     {
                                         x.AddParameter("p1", newCustomerSequence, DbType.Int32);
                                         x.AddParameter("p2", request.JobId, DbType.Int32);
                                     });

            //Update job
            var oldCustomerId = dbJob.CustomerId;
            // Only CustomerId and the two lock columns are written, and the job is marked as
            // locked by the current user while it is moved.
            dbJob.CustomerId = request.CustomerId;
            dbJob.RecordLockUserId = UserSession.UserId;
            dbJob.RecordLockMemberType = m_ConfigKeyService.rlt.Get(RecordLockTables.JobMan); 
            // oldCustomerId was captured before the change and feeds the log message, which
            // describes the old and new customer.
            await Db.UpdateOnlyAsync(dbJob, x => new { x.CustomerId, x.RecordLockUserId, x.RecordLockMemberType });

            //Log entry
            await Db.InsertAsync(new JobLog
            {
                LogDate = DateTime.UtcNow,
                JobObject = (int)JobTypesEnum.JobHead,
                UpdateType = (int)JobUpdateTypeEnum.Update,
                JobId = request.JobId,
                ObjectId = request.JobId,
                Status = 1,
                Comment = await getJobMoveCustLogMessage(oldCustomerId.Value, request.CustomerId)
            });

            //Unlock job
            await Db.ExecuteSqlAsync($"UPDATE Job SET RecordLockUserId = 0, RecordLockMemberType = 0 WHERE Id = {dbJob.Id}");

            // The returned object carries the new CustomerId and the lock values set above. The
            // unlock was done in SQL, not on this object.
            return dbJob;
        }

        /// <summary>
        /// Returns one message per kind of blocking entry, or an empty sequence when the job can be
        /// moved.
        /// </summary>
        private async Task<IEnumerable<MessageEnum>> checkJobMoveToClientEntries(int jobId)
        {
            var errorMsgs = new List<MessageEnum>();

            // Only journaled entries block the move. A time entry with JournalNumber 0 does not.
            if (await Db.ExistsAsync<TimeRegDTO>(x => x.JobId == jobId && x.JournalNumber != 0))
                errorMsgs.Add(MessageEnum.JobForClientMoveHasTimeEntries);

            // Creditor invoice details are matched to their invoice by company and voucher number.
            // The journal number is checked on the invoice header.
            if (await Db.ExistsAsync(Db.From<CreditorInvoice>()
                                       .Join<CreditorInvoice, CreditorInvoiceDetail>((vi, vid) => vi.CompanyId == vid.CompanyId && vi.VoucherNumber == vid.VoucherNumber)
                                       .Where<CreditorInvoice, CreditorInvoiceDetail>((vi, vid) => vid.JobId == jobId && vi.JournalNumber != 0)))
            {
                errorMsgs.Add(MessageEnum.JobForClientMoveHasCreditorEntries);
            }

            if (await Db.ExistsAsync<MaterialExpenseDTO>(x => x.JobId == jobId && x.JournalNumber != 0))
                errorMsgs.Add(MessageEnum.JobForClientMoveHasMaterialEntries);

            if (await Db.ExistsAsync<Invoice>(x => x.JobId == jobId && x.JournalNumber != 0))
                errorMsgs.Add(MessageEnum.JobForClientMoveHasReadyForInvoicingEntries);

            if (await Db.ExistsAsync<JobAdjustment>(x => x.JobId == jobId && x.JournalNumber != 0))
                errorMsgs.Add(MessageEnum.JobForClientMoveHasAdjustments);

            // Any ledger posting on the job blocks the move, with no journal condition.
            if (await Db.ExistsAsync<FinancePosting>(x => x.JobId == jobId))
                errorMsgs.Add(MessageEnum.JobForClientMoveHasLedgerEntries);

            return errorMsgs;
        }
    }
}
