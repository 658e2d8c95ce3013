/*
 * Picks whether an SSO login name matches the domain login or the user login.
 */
namespace WorkBook.RestEngine.Shared.Authentication
{
    public enum SsoUserNameField
    {
        DomainLoginName,
        UserLogin
    }
}
