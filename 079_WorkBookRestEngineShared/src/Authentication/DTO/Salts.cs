/*
 * Maps the Salt table: an integer primary key and its salt string.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Shared.Authentication.DTO
{
    [Alias("Salt")]
    public class Salts
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Salt { get; set; }
    }
}
