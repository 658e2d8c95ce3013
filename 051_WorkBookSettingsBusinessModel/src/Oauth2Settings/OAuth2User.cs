/*
 * Holds a resource's linked OAuth 2.0 account email and refresh token.
 */
namespace WorkBook.Settings.BusinessModel.Oauth2Settings;

public class OAuth2User
{
    public int Id { get; set; }
    public int ResourceId { get; set; }
    public string AccountEmail { get; set; }
    public string RefreshToken { get; set; }
}
