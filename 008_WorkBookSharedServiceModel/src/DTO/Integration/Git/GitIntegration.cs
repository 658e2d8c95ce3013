/*
 * Links a resource to its Git user name, one row per link, with a database-generated key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Git
{
    public class GitIntegration
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resources.Resource), "Id")]
        public int ResourceId { get; set; }
        public string GitUserName { get; set; }


    }
}
