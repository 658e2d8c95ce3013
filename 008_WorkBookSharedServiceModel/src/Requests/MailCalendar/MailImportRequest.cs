/*
 * Request contracts for imported mail: fetching one mail or lists of them by reference or by
 * scope, downloading one as a PDF, counting them, setting a mail's resource, and reading, patching
 * and deleting mail recognition rules. Each class binds a ServiceStack route and verb to the reply
 * type named in IReturn. Route placeholders such as {Id} fill the property of the same name. Two
 * of the contracts are hidden from metadata pages through Restrict.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/mail/import/{Id}", Verbs = "GET", Summary = "Get a single imported mail by Id")]
    public class MailImportRequest : IReturn<MailImport>
    {
        /// <summary>
        /// The id of a mail import to get
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both values come from the path. Using the codes in the description, /mail/imports/1/42 asks
    /// for the mails imported on job 42.
    /// </summary>
    [Route("/mail/imports/{ReferenceType}/{ReferenceId}", Verbs = "GET", Summary = "Gets a list of imported mails by refence type and id")]
    public class MailImportsRequest : IReturn<List<MailImport>>
    {
        /// <summary>
        /// For which type should we search for imported mails, 1 = Job, 2 = Ressource, 3 = Pipeline 4 = ArpAccount 5 = Task
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "1 = Job, 2 = Resource, 3 = Pipeline, 4 = Arp, 5 = Task", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }

        /// <summary>
        /// For which reference should we find imported mails?
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "The reference id for the given reference type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// This contract and the next two carry no fields, so only the route path tells them apart.
    /// </summary>
    [Route("/mail/imports/private", Verbs = "GET", Summary = "Gets a list of private imported mails")]
    public class MailImportsPrivateRequest : IReturn<List<MailImport>>
    {

    }

    [Route("/mail/imports/public", Verbs = "GET", Summary = "Gets a list of private imported mails")]
    public class MailImportsPublicRequest : IReturn<List<MailImport>>
    {

    }

    [Route("/mail/imports/all", Verbs = "GET", Summary = "Gets a list of private imported mails")]
    public class MailImportsAllRequest : IReturn<List<MailImport>>
    {

    }

    /// <summary>
    /// IReturn&lt;object&gt; leaves the reply type open, so typed clients get no fixed type for the
    /// PDF content.
    /// </summary>
    [Route("/mail/import/{Id}/download", Verbs = "GET", Summary = "Downloads a single mail import as PDF")]
    public class MailImportDownloadRequest : IReturn<object>
    {
        /// <summary>
        /// The Id of a given mail kmport to generate the pdf for
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// VisibilityTo None hides this GET from the metadata pages. The count comes back untyped as
    /// object.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/mail/imports/counter", Verbs = "GET", Summary = "Get the amount of mail imports")]
    public class MailImportsCounterRequest : IReturn<object>
    {

    }

    /// <summary>
    /// IReturnVoid means there is no reply body. Both ids are path segments, so
    /// /mail/import/7/resource/12 sets resource 12 on mail 7.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/mail/import/{Id}/resource/{ResourceId}", Verbs = "POST", Summary = "Update the resource id for a mail")]
    public class MailImportResourecUpdateRequest : IReturnVoid
    {
        /// <summary>
        /// The Id of a given import to update
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The Id of the ressource already created to set on the given mail
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The id on the new resource created for the mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// The {id} placeholder fills the Id property because ServiceStack matches route variables to
    /// properties without regard to case.
    /// </summary>
    [Route("/mail/import/recognitionrule/{id}", Verbs = "Get", Summary = "Get item of email import recognition rules")]
    public class MailImportRecognitionGetRequest : IReturn<MailImportRecognition>
    {
        [ApiMember(Name = "Id", Description = "The id of email import recognition rule", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/mail/import/recognitionrules", Verbs = "Get", Summary = "Get list of items email import recognition rules")]
    public class MailImportRecognitionsRequest : IReturn<List<MailImportRecognition>>
    {
    }

    [Route("/mail/import/recognitionrule", Verbs = "Patch", Summary = "Patch item of email import recognition rules")]
    public class MailImportRecognitionRulesPatchRequest : IReturn<MailImportRecognition>
    {
        /// <summary>
        /// The route has no id, so the contract carries only these string key and value pairs, and
        /// no ApiMember documents them.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// This contract shares its path with the GET above, and the DELETE verb alone selects it.
    /// </summary>
    [Route("/mail/import/recognitionrule/{id}", Verbs = "DELETE", Summary = "Deletes a item of email import recognition rules")]
    public class MailImportRecognitionRulesDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of a given recognition rule to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of email import recognition rule", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
