using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// A contact job template (table NewJobRequest, the table whose rows NewJobRequestDepartment, NewJobRequestCustomCode
    /// and the other template tables link to by NewJobRequestId). Written from its callers: 080's RichTextApprovalService
    /// (a draft's access: the template answers ContactNewJobTemplateRequest) and 031's ContactNewJobService (its template
    /// joins, the PUT that inserts a template, the patch that checks BackgroundColorHtml).
    /// </summary>
    [Alias("NewJobRequest"), Route("/settings/job/contacttemplate", "PUT"
    , Summary = "Add a new contact job template"
    )]
    public class ContactNewJob
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string BackgroundColorHtml { get; set; }
    }
}
