/*
 * Maps an OAuth2 account by its email address to an integer Id generated by the database.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    public class Oauth2User
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string AccountEmail { get; set; }
    }
}
