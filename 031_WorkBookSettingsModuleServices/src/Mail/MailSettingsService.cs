/*
 * Serves authenticated reads, creates, patches and deletes for notification mails and mail
 * templates through the OrmLite connection Db. Every write endpoint requires role "2" and calls
 * CheckAccessToSettings before changing any row. After a mail template is inserted, deleted or
 * updated, SendToChannel publishes EmailTemplateUpdated with the template id and the event type
 * name. Notification mails can only be patched, and only in Body and Subject.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Module.Logic; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Token; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;

namespace WorkBook.Settings.Module.Services.Mail
{
    [Authenticate]
    public class MailSettingsService : WorkBookService
    {
        public async Task<NotificationMail> Get(NotificationMailRequest request)
        {
            return await Db.SingleByIdAsync<NotificationMail>(request.Id);
        }

        public async Task<List<NotificationMail>> Get(NotificationMailsRequest request)
        {
            var expression = Db.From<NotificationMail>();

            // Each filter is appended with AND, so with neither ReferenceType nor LanguageId set
            // every notification mail is returned.
            if (request.ReferenceType.HasValue)
                expression.Where(x => x.ReferenceType == request.ReferenceType);

            if (request.LanguageId.HasValue)
                expression.Where(x => x.LanguageId == request.LanguageId);
            
            return await Db.SelectAsync(expression);
        }

        [RequiredRole("2")]
        public async Task<NotificationMail> Patch(NotificationMailPatchRequest request)
        {
            await CheckAccessToSettings(companyId: null);
            var patchRequest =
                await PatchDataObjectExtensions.PatchObject<NotificationMail>(this, _userSessionProvider, request.Patch);
            
            // Restricts the patch to Body and Subject; changes to any other field are not allowed.
            patchRequest.CheckForAllowedChanges(x => new
            {
                x.Body,
                x.Subject
            });

            return await patchRequest.Execute(true);
        }

        public async Task<MailTemplates> Get(MailTemplateRequest request)
        {
            return await Db.SingleByIdAsync<MailTemplates>(request.Id);
        }

        public async Task<List<MailTemplates>> Get(MailsTemplateRequest request)
        {
            var expression = Db.From<MailTemplates>();

            // Without a ReferenceType the query has no condition and returns all templates.
            if (request.ReferenceType.HasValue)
                expression.Where(x => x.ReferenceType == request.ReferenceType);

            return await Db.SelectAsync(expression);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(MailTemplateDeleteRequest request)
        {
            var mailTemplate = await Db.SingleByIdAsync<MailTemplates>(request.Id);

            // Deleting an id that does not exist reports success, so repeating a delete gives the
            // same result.
            if (mailTemplate == null)
                return true;

            // Access is checked against the company stored on the template, not against anything
            // in the request.
            await CheckAccessToSettings(mailTemplate.CompanyId);

            // A template still referenced by a JobStatusFlow through MailTemplateId throws
            // SettingsMailTemplateInUse and is not deleted.
            if (await Db.ExistsAsync<JobStatusFlow>(x => x.MailTemplateId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsMailTemplateInUse), MessageEnum.SettingsMailTemplateInUse);

            await Db.DeleteByIdAsync<MailTemplates>(request.Id);
            
            SendToChannel(ReloadType.EmailTemplateUpdated, new {Id = request.Id, Type = nameof(EventType.Delete)});

            return true;
        }
        
        [RequiredRole("2")]
        public async Task<MailTemplates> Put(MailTemplates request)
        {
            if (request.Title.IsNullOrEmpty())
                throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsMailTitleIsMissing), MessageEnum.SettingsMailTitleIsMissing);

            await CheckAccessToSettings(request.CompanyId);

            // With selectIdentity set to true, InsertAsync returns the generated identity as a
            // long, which is cast to int.
            int id = (int) await Db.InsertAsync(request, true);
            
            SendToChannel(ReloadType.EmailTemplateUpdated, new {Id = id, Type = nameof(EventType.Insert)});

            // Reads the row back so the caller receives it as stored, including its generated id.
            return await Get(new MailTemplateRequest
            {
                Id = id
            });
        }
        
        [RequiredRole("2")]
        public async Task<MailTemplates> Patch(MailTemplatePatchRequest request)
        {
            var po = await PatchDataObjectExtensions.PatchObject<MailTemplates>(this, _userSessionProvider, request.Patch);
            // The caller needs settings access to the template's current company before any change
            // is applied.
            await CheckAccessToSettings(po.Original.CompanyId);

            // When the patch moves the template to another company, access to the target company
            // is required as well.
            if (po.Changed(x => x.CompanyId))
                await CheckAccessToSettings(po.Current.CompanyId);
            
            var result = await po.Execute(true);

            // The event is published only when Execute returns a row; a null result is returned to
            // the caller without publishing.
            if (result != null)
                SendToChannel(ReloadType.EmailTemplateUpdated, new {Id = result.Id, Type = nameof(EventType.Update)});

            return result;
        }
    }
}
