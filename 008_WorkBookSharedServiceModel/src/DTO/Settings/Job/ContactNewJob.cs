using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// A contact job template (table NewJobRequest, the table whose rows NewJobRequestDepartment, NewJobRequestCustomCode
    /// and the other template tables link to by NewJobRequestId). Written from its callers, which read only its id:
    /// 080's RichTextApprovalService (a draft's access: the template answers ContactNewJobTemplateRequest) and 031's
    /// template joins.
    /// </summary>
    [Alias("NewJobRequest")]
    public class ContactNewJob
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
    }
}
