using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Stored in the NewJobRequestCompany table; each row links one company to a contact job template. Written from 031's
    /// ContactNewJobService (its PUT route in the form of the department and custom code links).
    /// </summary>
    [Alias("NewJobRequestCompany"), Route("/settings/job/contacttemplate/company", "PUT"
    , Summary = "Add a new contact job template company"
    )]
    public class ContactNewJobCompany
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int NewJobRequestId { get; set; }

        public int CompanyId { get; set; }
    }
}
