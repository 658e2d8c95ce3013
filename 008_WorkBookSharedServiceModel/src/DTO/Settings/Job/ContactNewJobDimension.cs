using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Stored in the NewJobRequestDimension table; each row links one dimension (by its number) to a contact job template. Written from 031's
    /// ContactNewJobService (its PUT route in the form of the department and custom code links).
    /// </summary>
    [Alias("NewJobRequestDimension"), Route("/settings/job/contacttemplate/dimension", "PUT"
    , Summary = "Add a new contact job template dimension"
    )]
    public class ContactNewJobDimension
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int NewJobRequestId { get; set; }

        public int DimensionNumber { get; set; }
    }
}
