/*
 * Serves employees' mail import screens: folder and archive queries that return mails with their
 * child rows preloaded, the lists of jobs, resources and pipelines a mail can be filed under, and
 * the writes that archive a mail, update it or turn it into a task. UpdateMailImport and
 * ArchiveMail act only on public mails (no owner) or those owned by the current user. Archiving
 * fills the ArchivedRef fields, which removes the mail from the folder queries;
 * GetArchivedMailImports reads it back by the same type and id pair. Each query sets the data
 * context's LoadOptions before its first query, since LINQ to SQL refuses that change once results
 * have been returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.StorageProvider;
// using WorkBook.Server.Services.StorageProvider.Implementations; (namespace held by no part)
// using WorkBook.Server.Services.WorkBookDomainServices; (namespace held by no part)
using WorkBook.StorageProvider.Base;
// using WorkBook.Utility.Constants; (namespace held by no part)

namespace WorkBook.Server.Services.Documents
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class MailImportDomainService : WorkBookDomainService<MailImportDataClassesDataContext>
    {
        public IQueryable<MailImport> GetMailImportsForFolder(int radioId)
        {
            // Pre-load child rows (1:n).
            var loadOptions = new DataLoadOptions();
            // Receivers and attachments are loaded in the same round trip as each mail, so the
            // client gets them with the row and not through a lazy load per mail.
            loadOptions.LoadWith<MailImport>(p => p.MailImportReceivers);
            loadOptions.LoadWith<MailImport>(p => p.MailImportAttachments);

            // The suggested job and resource references are loaded eagerly as well, so the grid
            // can show their names.
            loadOptions.LoadWith<MailImport>(import => import.SuggestedJob);
            loadOptions.LoadWith<MailImport>(import => import.SuggestedResource);

            // This must happen before any query runs on this data context. LINQ to SQL throws if
            // LoadOptions is set after results have been returned.
            DataContext.LoadOptions = loadOptions;

            IQueryable<MailImport> mailImports;
            switch (radioId)
            {
                // Case 1 keeps only unfiled mails owned by the user, so every label set below
                // starts with "My e-mails". Case 3 keeps only ownerless mails, so every label
                // starts with "Public e-mails".
                case 1:
                    mailImports = DataContext.MailImports
                        .Where(x => x.Archived == null && x.ArchivedRefType == null && x.OwnerResourceId == CurrentUser.UserID);
                    // Enumerating the query here runs it and sets MailFolderGroup on the loaded
                    // entities. For example, an owned mail in sub-folder "Inbox" gets "My
                    // e-mails/Inbox", and one with a null MailSubFolder gets "My e-mails/".
                    foreach (var mailImport in mailImports)
                    {
                        var ownerstring = mailImport.OwnerResourceId == null ? "Public e-mails" : "My e-mails";
                        mailImport.MailFolderGroup = ownerstring + "/" + mailImport.MailSubFolder;
                    }
                    break;
                case 2:
                    mailImports = DataContext.MailImports
                        .Where(x => x.Archived == null && x.ArchivedRefType == null && (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
                    foreach (var mailImport in mailImports)
                    {
                        var ownerstring = mailImport.OwnerResourceId == null ? "Public e-mails" : "My e-mails";
                        mailImport.MailFolderGroup = ownerstring + "/" + mailImport.MailSubFolder;
                    }
                    break;
                case 3:
                    mailImports = DataContext.MailImports
                        .Where(x => x.Archived == null && x.ArchivedRefType == null && x.OwnerResourceId == null);
                    foreach (var mailImport in mailImports)
                    {
                        var ownerstring = mailImport.OwnerResourceId == null ? "Public e-mails" : "My e-mails";
                        mailImport.MailFolderGroup = ownerstring + "/" + mailImport.MailSubFolder;
                    }
                    break;
                default:
                    // Any radioId other than 1, 2 or 3 is rejected before a query is returned.
                    throw new ArgumentOutOfRangeException("radioId");
            }
            return mailImports;
        }

        public IQueryable<MailImport> GetArchivedMailImports(int refType, int refId)
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<MailImport>(x => x.MailImportReceivers);
            loadOptions.LoadWith<MailImport>(x => x.MailImportAttachments);
            loadOptions.LoadWith<MailImport>(x => x.RichTextStorages);
            // AssociateWith narrows the eagerly loaded rich texts to RefType 1, the mail's own
            // document, which is also the type CopyNewDocumentToConversation looks up.
            loadOptions.AssociateWith<MailImport>(x => x.RichTextStorages.Where(s => s.RefType == 1));
            DataContext.LoadOptions = loadOptions;

            // refType takes the codes of EmailReferenceTypeEnum (1 job, 2 resource, 3 pipeline) as
            // written by ArchiveMail. This query has no owner filter.
            return DataContext.MailImports.Where(x => x.ArchivedRefType == refType && x.ArchivedRefId == refId);
        }

        [Invoke]
        public int MailImportConvert2Task(int mailImportId, string taskName, int? jobId, int? planId, 
            int? phaseId, int? activityId, int? taskResponsibleId, int? taskResourceId ,int? priority, 
            decimal? hours, DateTime? start, DateTime? startTime, DateTime? end, DateTime? endTime, 
            bool? allowUseOffDay, int? archiveMail, int? bookingLevel, bool? forceFullBooking)
        {
            // taskId is an in/out parameter: null goes in and the procedure writes the new task's
            // id. If it stays null, 0 is returned.
            int? taskId = null;
            DataContext.MailImportConvert2Task(CurrentUser.UserID,mailImportId, ref taskId, taskName, jobId, planId, phaseId, activityId, taskResponsibleId, taskResourceId ,priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail, bookingLevel, forceFullBooking);
            return taskId ?? 0;
        }


        public IQueryable<Ress> GetEmployees()
        {
            // RessTypeID 2 is the employee resource type, the same code
            // SetPrivateCheckboxBasedOnRessType tests. Only active employees are listed, sorted by
            // name.
            return DataContext.Resses
                .Where(x => x.RessTypeID == 2 && x.RessAktiv == true)
                .OrderBy(x => x.RessNavn);
        }


        public void UpdateMailImport(MailImport Entity)
        {
            // The mail must exist and be public or the user's own; otherwise the update is refused
            // before anything is attached.
            if (!DataContext.MailImports.Any(x => x.MailImportId == Entity.MailImportId &&
                                                  (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID)))
            {
                throw new UnauthorizedAccessException();
            }
            // Attaching with the original from the change set registers the entity as modified, so
            // only the columns that differ from the original are written on submit.
            DataContext.MailImports.Attach(Entity, ChangeSet.GetOriginal(Entity));
        }

        public IQueryable<TypeItem> GetTypeItems(int type)
        {
            var tr =  new List<TypeItem>();
            // The type codes match EmailReferenceTypeEnum: 1 jobs, 2 resources, 3 pipelines. Any
            // other value returns an empty list.
            switch (type)
            {
                case 1:
                    tr.AddRange(DataContext.GetJobCustListActiveJobs(CurrentUser.UserID).Select(x => new TypeItem()
                        {
                            ItemId = x.JobID,
                            DisplayText = x.JobText
                        }));
                    break;
                case 2:
                    // The join to the enum table supplies each resource type's description. Only
                    // active resources with RessFld set and a type from 1 to 9 are listed, ordered
                    // by type and then by name.
                    foreach (var item in (from ress in DataContext.RessMailArchives
                                          join e in DataContext.EnumTable(111) on (int?)ress.RessTypeID equals e.EnumVal
                                          where ress.RessAktiv && ress.RessFld != null && (ress.RessTypeID > 0) && (ress.RessTypeID < 10)
                                          orderby ress.RessTypeID, ress.RessNavn
                                          select new { ress, e }))
                    {
                        // A resource "Acme" whose type description is "Customer" is shown as "Acme
                        // (Customer)".
                        tr.Add(new TypeItem()
                            {
                                ItemId = item.ress.RessID,
                                DisplayText = string.Format("{0} ({1})", item.ress.RessNavn, item.e.EnumDescr)
                            });
                    }
                    break;
                case 3:
                    // Only active pipelines whose resource is active are listed, shown as
                    // "resource name - pipeline title" and sorted by resource name.
                    foreach (var ressPipeline in (from pipeline in DataContext.Pipelines
                                          join ress in DataContext.RessMailArchives on pipeline.ResourceId equals ress.RessID
                                          where pipeline.IsActive && ress.RessAktiv
                                          orderby ress.RessNavn
                                          select new { pipeline, ress }))
                    {
                        tr.Add(new TypeItem()
                        {
                            ItemId = ressPipeline.pipeline.PipelineId,
                            DisplayText = string.Format("{0} - {1}", ressPipeline.ress.RessNavn, ressPipeline.pipeline.Title)
                        });
                    }
                    break;
            }
            // The list is already in memory, so any query the client adds to this IQueryable runs
            // in memory, not in SQL.
            return tr.AsQueryable();
        }

        [Invoke]
        public void ArchiveMail(int mailImportId, int refType, int refId)
        {
            // Single throws when the mail is missing or belongs to another user, so nothing is
            // archived in either case.
            var originalRow = DataContext.MailImports.Single(x => x.MailImportId == mailImportId &&
                                                                  (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
            originalRow.ArchivedByResourceId = CurrentUser.UserID;
            originalRow.ArchivedUpdateDate = DateTime.Now;
            originalRow.ArchivedRefType = refType;
            originalRow.ArchivedRefId = refId;
            // The change is submitted at once, so the mail has left the folder queries when this
            // call returns.
            DataContext.SubmitChanges();
        }


        public List<Job> GetActiveJobsForCustomer(int resourceId)
        {
            // A job qualifies when its status is 3 or lower, or when its closing date is less than
            // a month ago. A job closed two weeks ago is included; one closed two months ago is
            // not.
            return DataContext.Jobs.Where(
                job =>
                job.RessProjekter.RessID == resourceId && 
                (job.JobStatusID <= 3 || job.AfslutningsDato > DateTime.Now.AddMonths(-1))).ToList();
        }
    }

}
