/*
 * OrmLite mapping of the Oauth2User table, with one account e-mail and its refresh token per row.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
  [Alias("Oauth2User")]
  public class Oauth2UserModel
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }
    public string AccountEmail { get; set; }
    public string RefreshToken { get; set; }
  }
}
