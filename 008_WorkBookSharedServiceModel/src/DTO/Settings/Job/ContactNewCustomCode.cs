/*
 * Maps one row of the NewJobRequestCustomCode table through OrmLite and also serves as the body of
 * a PUT route, tying a contact job template entry to a custom code type.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    [Alias("NewJobRequestCustomCode"), Route("/settings/job/contacttemplate/customcode", "PUT"
    , Summary = "Add a new contact job template custom code"
    )]
    public class ContactNewCustomCode
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Has no foreign key attribute, unlike CustomCodeTypeId below.
        /// </summary>
        public int NewJobRequestId { get; set; }

        [ForeignKeyInformation(typeof(CustomCodeType), nameof(CustomCodeType.Id), "", 0)]
        public int CustomCodeTypeId { get; set; }
    }
}
