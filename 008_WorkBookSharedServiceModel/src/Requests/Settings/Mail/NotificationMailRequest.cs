/*
 * Request DTOs for reading and changing two kinds of mail template through ServiceStack:
 * notification mail templates and general mail templates. Each class is bound to a URL and HTTP
 * verb by its Route attribute. Its IReturn type fixes the response type that a typed client
 * deserializes. Single reads take the id from the URL path, list reads take optional query
 * filters, and updates send a string dictionary of changes. Only the general mail templates have a
 * delete request, and it returns a bool rather than the record.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
    #region NotificationMails

    /// <summary>
    /// The {Id} segment binds to the Id property, so GET /settings/notification/template/7 builds a
    /// request with Id 7.
    /// </summary>
    [Route("/settings/notification/template/{Id}", Verbs = "GET", Summary = "Get a single notification mail template")]
    public class NotificationMailRequest : IReturn<NotificationMail>
    {
        /// <summary>
        /// Notification mail Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Notification mail Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both filters are nullable, so a query parameter that is left out stays null and can be told
    /// apart from a value that was sent, such as 0.
    /// </summary>
    [Route("/settings/notification/templates", Verbs = "GET", Summary = "Get all notification mail templates")]
    public class NotificationMailsRequest : IReturn<List<NotificationMail>>
    {
        /// <summary>
        /// Notification mail Reference Type (Enum 876)
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Notification mail Reference Type (Enum 876)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }
        
        /// <summary>
        /// Notification mail LanguageId
        /// </summary>
        [ApiMember(Name = "LanguageId", Description = "Notification mail LanguageId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? LanguageId { get; set; }
    }

    /// <summary>
    /// The route has no id segment; the whole change set travels in Patch with its values as
    /// strings, and the updated template comes back.
    /// </summary>
    [Route("/settings/notification/templates", Verbs = "PATCH", Summary = "Updates a specific notification mail template")]
    public class NotificationMailPatchRequest : IReturn<NotificationMail>
    {
        /// <summary>
        /// Patch object.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, ParameterType = "Query", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion

    #region MailTemplates

    /// <summary>
    /// Same path shape as the notification template read, but under /settings/mail and returning
    /// MailTemplates.
    /// </summary>
    [Route("/settings/mail/template/{Id}", Verbs = "GET", Summary = "Get a single mail template")]
    public class MailTemplateRequest : IReturn<MailTemplates>
    {
        /// <summary>
        /// mail template Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "mail template Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Either filter may be left out; e.g. ?CompanyId=3 sets CompanyId to 3 and leaves
    /// ReferenceType null.
    /// </summary>
    [Route("/settings/mail/templates", Verbs = "GET", Summary = "Get all mail templates")]
    public class MailsTemplateRequest : IReturn<List<MailTemplates>>
    {
        /// <summary>
        /// Mail template reference type
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Mail template reference type", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// Mail template company
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Mail template company", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Like the notification patch, no id is in the URL, so everything to change must be carried by
    /// the Patch dictionary.
    /// </summary>
    [Route("/settings/mail/template", Verbs = "PATCH", Summary = "Updates a specific mail template")]
    public class MailTemplatePatchRequest : IReturn<MailTemplates>
    {
        /// <summary>
        /// Patch object.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, ParameterType = "Query", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The {Id} path segment picks the record, and the answer is a bool instead of the deleted
    /// template.
    /// </summary>
    [Route("/settings/mail/template/{Id}", Verbs = "Delete", Summary = "Delete a single mail template")]
    public class MailTemplateDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Notification mail Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Notification mail Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion
}
