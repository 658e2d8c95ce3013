using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Stored in the NewJobRequestJobType table; each row links one job type to a contact job template. Written from 031's
    /// ContactNewJobService (its PUT route in the form of the department and custom code links).
    /// </summary>
    [Alias("NewJobRequestJobType"), Route("/settings/job/contacttemplate/jobtype", "PUT"
    , Summary = "Add a new contact job template job type"
    )]
    public class ContactNewJobType
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int NewJobRequestId { get; set; }

        public int JobTypeId { get; set; }
    }
}
