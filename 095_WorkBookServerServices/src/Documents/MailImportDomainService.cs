using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.StorageProvider.Implementations;
using WorkBook.Server.Services.WorkBookDomainServices;
using WorkBook.StorageProvider.Base;
using WorkBook.Utility.Constants;

namespace WorkBook.Server.Services.Documents
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class MailImportDomainService : WorkBookDomainService<MailImportDataClassesDataContext>
    {
        public IQueryable<MailImport> GetMailImportsForFolder(int radioId)
        {
            // Pre-load child rows (1:n).
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<MailImport>(p => p.MailImportReceivers);
            loadOptions.LoadWith<MailImport>(p => p.MailImportAttachments);

            loadOptions.LoadWith<MailImport>(import => import.SuggestedJob);
            loadOptions.LoadWith<MailImport>(import => import.SuggestedResource);

            DataContext.LoadOptions = loadOptions;

            IQueryable<MailImport> mailImports;
            switch (radioId)
            {
                case 1:
                    mailImports = DataContext.MailImports
                        .Where(x => x.Archived == null && x.ArchivedRefType == null && x.OwnerResourceId == CurrentUser.UserID);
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
            loadOptions.AssociateWith<MailImport>(x => x.RichTextStorages.Where(s => s.RefType == 1));
            DataContext.LoadOptions = loadOptions;

            return DataContext.MailImports.Where(x => x.ArchivedRefType == refType && x.ArchivedRefId == refId);
        }

        [Invoke]
        public int MailImportConvert2Task(int mailImportId, string taskName, int? jobId, int? planId, 
            int? phaseId, int? activityId, int? taskResponsibleId, int? taskResourceId ,int? priority, 
            decimal? hours, DateTime? start, DateTime? startTime, DateTime? end, DateTime? endTime, 
            bool? allowUseOffDay, int? archiveMail)
        {
            int? taskId = null;
            DataContext.MailImportConvert2Task(CurrentUser.UserID,mailImportId, ref taskId, taskName, jobId, planId, phaseId, activityId, taskResponsibleId, taskResourceId ,priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail);
            return taskId ?? 0;
        }


        public IQueryable<Ress> GetEmployees()
        {
            return DataContext.Resses
                .Where(x => x.RessTypeID == 2 && x.RessAktiv == true)
                .OrderBy(x => x.RessNavn);
        }


        public void UpdateMailImport(MailImport Entity)
        {
            if (!DataContext.MailImports.Any(x => x.MailImportId == Entity.MailImportId &&
                                                  (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID)))
            {
                throw new UnauthorizedAccessException();
            }
            DataContext.MailImports.Attach(Entity, ChangeSet.GetOriginal(Entity));
        }
        public void DeleteMailImport(MailImport entity)
        {
            if (entity.OwnerResourceId == null || entity.OwnerResourceId != CurrentUser.UserID)  // Vi arkiverer hvis ikke den er personlig
            {
                var originalRow = DataContext.MailImports.Single(x => x.MailImportId == entity.MailImportId &&
                                                                      (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
                originalRow.Archived             = 4;
                originalRow.ArchivedRefId        = null;
                originalRow.ArchivedRefType      = null;
                return;
            }

            // We should load a new one that we can delete
            var original = DataContext.MailImports
                .SingleOrDefault(x => x.MailImportId == entity.MailImportId && x.OwnerResourceId == CurrentUser.UserID); 
            
            if (original != null)
            {
                DataContext.MailImports.DeleteOnSubmit(original);
                // Convert Server setting to int
                var providerId       = int.Parse(GetBasicSetting("RichTextStorageProviderId", true));
                var subfolder        = GetBasicSetting("RichTextStorageProviderSubFolder", true);
                var richText         = DataContext.RichTextStorages.SingleOrDefault(
                    x => x.RefId == entity.MailImportId && x.RefType == 1);
                if (richText == null) return;
                var provider         = StorageProviderDomainService.GetStorageProvider(providerId);
                provider.DeleteFile(Path.Combine(subfolder,
                                                                     Path.ChangeExtension(richText.RichTextStorageId.ToString(), ".docx")));

                foreach (var attachment in DataContext.MailImportAttachments.Where(x => x.MailImportId == entity.MailImportId).ToArray())
                {

                    provider.DeleteFile(Path.Combine(subfolder,
                                                                     string.Format("{0}_{1}{2}", attachment.MailImportId, 
                                                                     attachment.AttachmentId, Path.GetExtension(attachment.Filename))));

                    DataContext.MailImportAttachments.DeleteOnSubmit(attachment);
                }
            }

        }

        public IQueryable<TypeItem> GetTypeItems(int type)
        {
            var tr =  new List<TypeItem>();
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
                    foreach (var item in (from ress in DataContext.RessMailArchives
                                          join e in DataContext.EnumTable(111) on (int?)ress.RessTypeID equals e.EnumVal
                                          where ress.RessAktiv && ress.RessFld != null && (ress.RessTypeID > 0) && (ress.RessTypeID < 10)
                                          orderby ress.RessTypeID, ress.RessNavn
                                          select new { ress, e }))
                    {
                        tr.Add(new TypeItem()
                            {
                                ItemId = item.ress.RessID,
                                DisplayText = string.Format("{0} ({1})", item.ress.RessNavn, item.e.EnumDescr)
                            });
                    }
                    break;
                case 3:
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
            return tr.AsQueryable();
        }

        [Invoke]
        public void ArchiveMail(int mailImportId, int refType, int refId)
        {
            var originalRow = DataContext.MailImports.Single(x => x.MailImportId == mailImportId &&
                                                                  (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
            originalRow.ArchivedByResourceId = CurrentUser.UserID;
            originalRow.ArchivedUpdateDate = DateTime.Now;
            originalRow.ArchivedRefType = refType;
            originalRow.ArchivedRefId = refId;
            DataContext.SubmitChanges();
        }


        public List<Job> GetActiveJobsForCustomer(int resourceId)
        {
            return DataContext.Jobs.Where(
                job =>
                job.RessProjekter.RessID == resourceId && 
                (job.JobStatusID <= 3 || job.AfslutningsDato > DateTime.Now.AddMonths(-1))).ToList();
        }
    }

}
