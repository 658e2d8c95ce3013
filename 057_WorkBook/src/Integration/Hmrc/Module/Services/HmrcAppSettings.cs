/*
 * Holds the configuration key strings for HMRC authentication settings, each built by joining one
 * shared prefix to a setting name.
 */
namespace WorkBook.Integration.Hmrc.Module.Services;

/// <summary>
/// Constant keys for HMRC authentication app settings.
/// </summary>
internal static class HmrcAppSettings
{
    /// <summary>
    /// Every key below is built from this prefix, so changing it renames all of them at once.
    /// </summary>
    private const string HmrcPrefix = "HMRC:";

    /// <summary>
    /// Each key is a compile-time constant; for example, ClientId is "HMRC:ClientId".
    /// </summary>
    internal const string ClientId         = HmrcPrefix + "ClientId";
    internal const string ClientSecret     = HmrcPrefix + "ClientSecret";
    internal const string RedirectUrl      = HmrcPrefix + "RedirectUrl";
    internal const string Scopes           = HmrcPrefix + "Scopes";
    internal const string CallbackPath     = HmrcPrefix + "CallbackPath";
    internal const string AuthorizePath    = HmrcPrefix + "AuthorizePath";
    internal const string AccessTokenPath  = HmrcPrefix + "AccessTokenPath";
    internal const string Realm            = HmrcPrefix + "Realm";

}
