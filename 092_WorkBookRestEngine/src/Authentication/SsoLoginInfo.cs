/*
 * Holds the login resource and employee found for an SSO sign-in; the constructor rejects null for
 * either, so neither property is ever null.
 */
namespace WorkBook.RestEngine.Authentication;

public class SsoLoginInfo
{
    public SsoLoginInfo(UserLoginResource userLoginResource, UserEmployee userEmployee)
    {
        LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));
        Employee = userEmployee ?? throw new ArgumentNullException(nameof(userEmployee));
    }

    public UserLoginResource LoginResource { get; }
    public UserEmployee Employee { get; }
}
