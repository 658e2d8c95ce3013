/*
 * Session contract holding a user id, an optional account type, a company id and an email.
 */
namespace WorkBook.Shared.ServiceModel.Authentication
{
   public interface PelreTiaUserSession
   {
      int UserId { get; set; }
      int? UserAccountType { get; set; }
      int CompanyId { get; set; }
      string Email { get; set; }
   }
}
