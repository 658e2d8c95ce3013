using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A resource (employee) as the Sage MAS 500 integration reads it: its MAS salesperson id.
    /// </summary>
    [Alias("Resources")]
    public class Resource
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string SageMASSalespersonId { get; set; }
    }
}
