/*
 * Serves imported mail records: it lists them (filtered by the reference they were archived to, or
 * unfiltered), moves one to a new reference, deletes one together with its rich-text body and
 * attachment files, lists its attachments, and builds Id/Text pick lists of move targets. Every
 * query runs on the inherited Db connection, and the acting user comes from UserSession. Delete
 * calls this class's own attachment Get overload and resolves a StorageManagerService, so the file
 * names it builds decide which stored files are removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
// using WorkBook.Document.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Document.ServiceModel.Requests; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Storage.Module.Services; (namespace held by no part)

namespace WorkBook.Document.Module.Services
{
    /// <summary>
    /// Maps to the RichTextStorage table through the Alias attribute. Delete reads it to find the
    /// body row linked to a mail.
    /// </summary>
    [Alias("RichTextStorage")]
    class RichTextStorageDTO
    {
        /// <summary>
        /// This key also names the stored body file that Delete removes; for example, id 42 becomes
        /// "42.docx".
        /// </summary>
        [AutoIncrement, PrimaryKey]
        public int RichTextStorageId { get; set; }

        public DateTime? Created { get; set; }
        public DateTime? LastModified { get; set; }
        public int? LastModifiedByRessId { get; set; }

        public string PlainText { get; set; }
        /// <summary>
        /// RefType and RefId tie a row to its owner. The mail queries here match rows with RefType
        /// = 1 and RefId equal to the MailImportId.
        /// </summary>
        public int RefType { get; set; }
        public int RefId { get; set; }
    }

    public class MailImportService : WorkBookService
    {
        public List<MailImportDTO> Get(MailImportsRequest request)
        {
            // The filter applies only when both values are set; if either is missing, every mail
            // row is returned. Attachment counts are grouped per mail and left-joined, and ISNULL
            // turns a mail with no attachments into 0. ShortPlainText holds the first 150
            // characters of the linked body.
            if (request.RefId.HasValue && request.RefType.HasValue)
                return Db.SelectFmt<MailImportDTO>(@"SELECT SUBSTRING(RTS.PlainText, 1,150) as ShortPlainText, ISNULL(attachmentsCount,0) AS AttachmentsCount, mi.*  FROM MailImport AS mi
                                                               LEFT JOIN (SELECT COUNT(MailImportId) AS AttachmentsCount, MailImportId FROM dbo.MailImportAttachment GROUP BY MailImportId) AS mia 
                                                                    ON mia.MailImportId = mi.MailImportId
                                                               LEFT JOIN RichTextStorage as RTS 
                                                                    ON RTS.RefId = mi.MailImportId AND RTS.RefType = 1 
                                                               WHERE ArchivedRefType = {0} AND ArchivedRefId = {1}",request.RefType,request.RefId);

            return Db.Select<MailImportDTO>();
        }

        public void Get(MailImportMoveRequest request)
        {
            // FirstNonDefault gives null when no row matches, so an unknown Id makes this call do
            // nothing.
            var mail = Db.Select<MailImportDTO>("MailImportId = " + request.Id).FirstNonDefault();
            if (mail != null)
            {
                mail.ArchivedByResourceId = UserSession.UserId;
                mail.ArchivedUpdateDate = DateTime.Now;
                mail.ArchivedRefType = request.RefType;
                mail.ArchivedRefId = request.RefId;

                // UpdateNonDefaults writes only properties that have non-default values. A null
                // RefType or RefId in the request therefore leaves the stored value unchanged.
                Db.UpdateNonDefaults(mail, u => u.Id == request.Id);
            }
        }

        public void Delete(MailImportRequest request)
        {
            var mail = Db.Select<MailImportDTO>("MailImportId = " + request.Id).FirstNonDefault();
            if (mail == null) return;
            // A caller who does not own the mail gets no deletion. The mail is marked Archived = 4
            // and its reference is cleared. A full Update is used so that the nulls are actually
            // written.
            if (mail.OwnerResourceId != UserSession.UserId)
            {
                mail.Archived = 4;
                mail.ArchivedRefId = null;
                mail.ArchivedRefType = null;
                Db.Update(mail);
                return;
            }
            
            // Both system variables are read before anything is deleted. If int.Parse fails on a
            // non-numeric value, the row stays in place.
            var storageKey = int.Parse(Db.GetSysVariable("RichTextStorageProviderId"));
            var subFolder = Db.GetSysVariable("RichTextStorageProviderSubFolder");

            // The mail row goes first, and mail.Id is taken from the copy loaded above. If no
            // rich-text row exists, the early return below also skips the attachment loop.
            Db.Delete<MailImportDTO>("MailImportId = " + request.Id);

            var richText = Db.Select<RichTextStorageDTO>(String.Format("SELECT * FROM RichTextStorage WHERE RefId = {0} AND RefType = 1",mail.Id)).FirstNonDefault();
            if (richText == null)
                return;

            // The resolved storage service is disposed once the body file and every attachment
            // file have been removed.
            using (var storageService = ResolveService<StorageManagerService>())
            {
                // The body file path is the subfolder plus the RichTextStorageId with a .docx
                // extension, for example subFolder\42.docx.
                storageService.DeleteFile(storageKey, Path.Combine(subFolder, Path.ChangeExtension(richText.RichTextStorageId.ToString()
                                                                        , ".docx")));

                var attachmentsRequest = new MailImportAttachmentsRequest();
                attachmentsRequest.Id = request.Id;

                // ToArray copies the list, so the loop runs over a fixed set while attachment rows
                // are deleted inside it.
                foreach (var attachment in Get(attachmentsRequest).ToArray())
                {
                    // Attachment files are named MailImportId_AttachmentId plus the original
                    // extension. Mail 7 with attachment 15 named "report.pdf" gives "7_15.pdf". If
                    // the file name has no extension, nothing is appended.
                    storageService.DeleteFile(storageKey, Path.Combine(subFolder
                        , string.Format("{0}_{1}{2}", attachment.MailImportId, attachment.Id, Path.GetExtension(attachment.Filename))));
                    // Each attachment row is deleted right after its file.
                    Db.Delete<MailImportAttachmentDTO>("AttachmentId = " + attachment.Id);
                }
            }

        }

        public List<MailImportAttachmentDTO> Get(MailImportAttachmentsRequest request)
        {
            // The {0} placeholder is filled with request.Id by OrmLite's format-style overload.
            return Db.Select<MailImportAttachmentDTO>("MailImportId = {0}", request.Id);
        }
       
        /// <summary>
        /// Builds Id/Text pick lists of move targets. Without RefId, request.Id picks a top-level
        /// list: 1 customers, 2 jobs, 3 resources, 4 pipelines, 5 debtor/creditor accounts. With
        /// RefId, it picks the children of that reference: 1 jobs of customer RefId, 2 tasks of job
        /// RefId. Any other Id leaves the empty list created below.
        /// </summary>
        public List<MailImportMoveDTO> Get(MailImportMoveTypeRequest request)
        {
            List<MailImportMoveDTO> list = new List<MailImportMoveDTO>();

            if (request.RefId == null)
                switch (request.Id)
                {
                    case 1:
                        list = Db.Select<MailImportMoveDTO>("SELECT CustId as Id, CustName as Text FROM CUST order by custname");
                        break;
                    case 2:
                        // Only jobs the current user has an EmpJobAccess row for are listed, and
                        // only those with JobStatusID below 4. Text looks like "123 - JobName,
                        // CustomerName".
                        list = Db.Select<MailImportMoveDTO>(String.Format(@"SELECT  Job.JobID AS Id,
                                                              CAST(Job.JobID AS NVARCHAR(11)) + ' - ' + Job.JobNavn + ', ' + Cust.CustName AS Text
                                                              FROM    Job
                                                              INNER JOIN RessProjekter ON Job.ProjektID = RessProjekter.ProjektID
                                                              INNER JOIN Cust ON RessProjekter.RessID = Cust.CustId
                                                              INNER JOIN EmpJobAccess AS eja ON eja.JobID = Job.JobID AND eja.EmpId = {0}
                                                              WHERE   Job.JobStatusID < 4
                                                              ORDER BY Cust.CustName ,
                                                              Job.JobID", UserSession.UserId));
                        break;
                    case 3:
                        // The resource list holds active resources that have RessFld set and a
                        // type from 1 to 9. The type description from EnumTable(111) is added in
                        // brackets, and rows are ordered by type, then name.
                        list = Db.Select<MailImportMoveDTO>(@"select Ress.RessId AS Id, Ress.RessNavn + ' (' + Enum111.EnumDescr +')' as Text
                                                            FROM Ress
                                                            INNER JOIN EnumTable(111) as Enum111 on Ress.RessTypeID = Enum111.EnumVal
                                                            WHERE Ress.RessAktiv = 1 
	                                                              AND Ress.RessFld is not null
	                                                              AND Ress.RessTypeID > 0
	                                                              AND Ress.RessTypeID < 10
                                                            ORDER BY Ress.REssTypeID, Ress.RessNavn");
                        break;
                    case 4:
                        // Only active pipelines whose owning resource is also active are listed.
                        list = Db.Select<MailImportMoveDTO>(@"SELECT Pipeline.PipelineId as Id, Ress.RessNavn + ' - ' + Pipeline.Title as Text
                                                            FROM Pipeline
                                                            INNER JOIN Ress ON Ress.RessID = Pipeline.ResourceId
                                                            WHERE Pipeline.IsActive = 1 AND Ress.RessAktiv = 1
                                                            ORDER BY Ress.RessNavn");
                        break;
                    case 5:
                        list = Db.Select<MailImportMoveDTO>(@"SELECT ArpAccId as Id, ArpAccTitle as Text 
                                                            FROM MailImportDebtorCreditorList 
                                                            ORDER BY ArpAccTitle");
                        break;
                    default:
                        break;
                }
            else
                switch (request.Id)
                {
                    case 1:
                        // Jobs under customer RefId are listed only when the current user has
                        // AccessLevel 1 on that customer in ResAccess. Jobs with JobStatusID above
                        // 4 are wrapped in brackets, for example "(88 - Name)", and sorting by
                        // status groups them.
                        list = Db.Select<MailImportMoveDTO>(String.Format(@"SELECT Job.JobID AS Id, CASE WHEN Job.JobStatusID > 4 THEN ('('+CAST(Job.JobId as nvarchar) + ' - ' + Job.JobNavn+')') ELSE (CAST(Job.JobId as nvarchar) + ' - ' + Job.JobNavn) END as Text
                                                                FROM ResAccess
                                                                INNER JOIN RessProjekter ON RessProjekter.RessId = {0} AND RessProjekter.RessID = ResAccess.CustId
                                                                INNER JOIN Job ON RessProjekter.ProjektID = Job.ProjektID
                                                                WHERE ResAccess.AccessLevel = 1
	                                                                AND ResAccess.ResId = {1}
                                                                ORDER BY Job.JobStatusID, Job.JobID", request.RefId, UserSession.UserId));
                        break;
                    case 2:
                        // RefId is formatted into the SQL, while the user id goes in as the
                        // @userid parameter. Text looks like "3 - TaskName #210", and the list is
                        // ordered by phase and task number.
                        list = Db.Select<MailImportMoveDTO>(String.Format(@"SELECT Task.TaskId AS Id, CAST(Task.Tno as nvarchar) + ' - ' + Task.TName + ' #'+ CAST(Task.TaskId as nvarchar) AS Text
                                                                FROM JobPlan
                                                                INNER JOIN Task ON Task.PlanId = JobPlan.PlanId
                                                                INNER JOIN EmpJobAccess AS eja ON eja.JobID = JobPlan.JobId AND eja.EmpId = @userid
                                                                WHERE JobPlan.JobId = {0}
                                                                ORDER BY Task.PhsNo, TNo", request.RefId), new { userid = UserSession.UserId });

                        break;

                }

            // Ids that match no case return an empty list rather than null.
            return list;
        }
    }
}
