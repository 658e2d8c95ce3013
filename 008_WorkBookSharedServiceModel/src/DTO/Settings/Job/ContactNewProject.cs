using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Stored in the NewJobRequestProject table; each row links one client project to a contact job template. Written from 031's
    /// ContactNewJobService (its PUT route in the form of the department and custom code links).
    /// </summary>
    [Alias("NewJobRequestProject"), Route("/settings/job/contacttemplate/project", "PUT"
    , Summary = "Add a new contact job template project"
    )]
    public class ContactNewProject
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int NewJobRequestId { get; set; }

        public int ProjectId { get; set; }
    }
}
