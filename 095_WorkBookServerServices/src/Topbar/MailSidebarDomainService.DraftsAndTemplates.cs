/*
 * Serves the mail sidebar's drafts, their attachments and mail templates to the client, and builds
 * an archive caption for a draft. Reads and writes of drafts are limited to drafts whose UserId is
 * the current user's, and attachments are read only through a draft of that user. Inserts, updates
 * and deletes only queue changes on the data context, and the rows are written when those changes
 * are submitted. GetArchiveText starts from message 64485 and appends the name of the job,
 * resource or pipeline the draft refers to. IsMailServerSettingsValid checks that two basic
 * settings are filled in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.IO;
using DevExpress.XtraRichEdit;
using WorkBook.StorageProvider.Base;
using System.Text;
using WorkBook.Server.Helpers;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Topbar
{
    // Implements application logic using the MailSidebarDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public partial class MailSidebarDomainService : WorkBookDomainService<MailSidebarDataClassesDataContext>
    {
        /// <summary>
        /// LoadWith makes each draft's MailAttachments load in the same query as the draft. LINQ to
        /// SQL accepts load options only before the context's first query, so they are set here,
        /// before the query is built.
        /// </summary>
        public IQueryable<MailDraft> GetMailDraft()
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<MailDraft>(x => x.MailAttachments);
            this.DataContext.LoadOptions = loadOptions;
            return this.DataContext.MailDrafts.Where(x => x.UserId == CurrentUser.UserID);
        }

        public void UpdateMailDraft(MailDraft draft)
        {
            // The check uses the UserId on the incoming draft, so a draft tagged with another
            // user's id is refused before it is attached.
            if (draft.UserId != CurrentUser.UserID)
                throw new Exception("You do not have access to this method");
            // Attaching with the original from the change set lets LINQ to SQL compare both
            // versions and update only the changed columns on submit.
            this.DataContext.MailDrafts.Attach(draft, this.ChangeSet.GetOriginal(draft));
        }

        public void InsertMailDraft(MailDraft draft)
        {
            if (draft.UserId != CurrentUser.UserID)
                throw new Exception("You do not have access to this method");
            this.DataContext.MailDrafts.InsertOnSubmit(draft);
        }


        public IQueryable<MailAttachment> GetMailAttachment(int draftId)
        {
            // The filter goes through the MailDraft navigation, so only attachments of the current
            // user's drafts are returned. Another user's draftId gives an empty result.
            return this.DataContext.MailAttachments.Where(x => x.MailDraft.UserId == this.CurrentUser.UserID && x.DraftId == draftId);
        }



        public void InsertMailAttachment(MailAttachment attachment)
        {
            // The attachment is only queued here; the row is written when the changes are
            // submitted.
            this.DataContext.MailAttachments.InsertOnSubmit(attachment);
        }


        public IQueryable<MailTemplate> GetAllMailTemplates()
        {
            return this.DataContext.MailTemplates;
        }

        public IQueryable<MailTemplate> GetMailTemplates(int companyId)
        {
            IQueryable<MailTemplate> result;
            // Returns templates for the given company or for no company, owned by the user or by
            // no one. For example, a template with both CompanyId and UserId null is returned for
            // every company and every user.
            result = this.DataContext.MailTemplates.Where(x => ((x.CompanyId == companyId) || (x.CompanyId == null)) && ((x.UserId == this.CurrentUser.UserID) || (x.UserId == null)));
            return result;
        }

        public void UpdateMailTemplates(MailTemplate template)
        {
            this.DataContext.MailTemplates.Attach(template, this.ChangeSet.GetOriginal(template));
        }

        public void InsertMailTemplates(MailTemplate template)
        {
            this.DataContext.MailTemplates.InsertOnSubmit(template);
        }

        public void DeleteMailTemplates(MailTemplate template)
        {
            // The row is re-read by TemplateId so that the context deletes an entity it tracks.
            // Single throws if no row has that id.
            this.DataContext.MailTemplates.DeleteOnSubmit(this.DataContext.MailTemplates.Single(x => x.TemplateId == template.TemplateId));
        }


        
        public string GetArchiveText(int mailDraftId)
        {
            // Single throws when the draft does not exist or belongs to another user, so no
            // caption is built for a foreign draft.
            var mailDraft = this.DataContext.MailDrafts.Single(x => x.DraftId == mailDraftId && x.UserId == this.CurrentUser.UserID);
            StringBuilder arhivesNavn = new StringBuilder(GetMessageByID(64485));

            // RefType selects the referenced table: 1 job, 2 resource, 3 pipeline, as the
            // default's message says. A missing referenced row makes the method return null
            // instead of a caption.
            switch (mailDraft.RefType)
            {
                case 1:
                    var job = this.DataContext.Jobs.SingleOrDefault(x => x.JobID == mailDraft.RefId);
                    if (job == null) return null;
                    // Job names longer than 40 characters are cut to their first 40. For example,
                    // a 55-character JobNavn on job 123 gives the message text, then " 123 - " and
                    // the first 40 characters of the name.
                    arhivesNavn.AppendFormat(" {0} - {1}", mailDraft.RefId, job.JobNavn.Length > 40 ? job.JobNavn.Remove(40) : job.JobNavn);
                    break;
                case 2:
                    var ress = this.DataContext.Resses.SingleOrDefault(x => x.RessID == mailDraft.RefId);
                    if (ress == null) return null;
                    // Resource names are cut at 50 characters, and pipeline titles below are cut
                    // the same way; no id is added for either.
                    arhivesNavn.AppendFormat(" {0}", ress.RessNavn.Length > 50 ? ress.RessNavn.Remove(50) : ress.RessNavn);
                    break;
                case 3:
                    var pipeline = this.DataContext.Pipelines.SingleOrDefault(x => x.PipelineId == mailDraft.RefId);
                    if (pipeline == null) return null;
                    arhivesNavn.AppendFormat(" {0}", pipeline.Title.Length > 50 ? pipeline.Title.Remove(50) : pipeline.Title);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("mailDraft.RefType", mailDraft.RefType, "Only supports 1 = Job, 2 = Ressource, 3 = Pipeline");
            }

            return arhivesNavn.ToString();
        }


        public IQueryable<Ress> GetResources()
        {
            return this.DataContext.Resses;
        }

        [Invoke]
        public bool IsMailServerSettingsValid()
        {
            // Both settings are read with the second argument true, and only whether each value is
            // null or empty matters.
            string smtpServer = this.GetBasicSetting("262", true);
            string smtpPort = this.GetBasicSetting("641", true);

            // Returns true only when both values are non-empty; either one missing gives false.
            return !(string.IsNullOrEmpty(smtpServer) || string.IsNullOrEmpty(smtpPort));
        }

    }
}
