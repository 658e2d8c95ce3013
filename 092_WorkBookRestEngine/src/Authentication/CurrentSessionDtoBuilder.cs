/*
 * Assembles the current-session response for a signed-in user from three sources: the session
 * object, the login resource row loaded by the session's user id through OrmLite, and three stored
 * user settings turned into a Localization. The public async method awaits the two database reads
 * one after the other. It then hands everything to a private synchronous overload that only copies
 * fields. Settings that are missing or empty fall back to fixed defaults, so the Localization
 * always gets a language, a date pattern and a time pattern.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Database; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Authentication;

namespace WorkBook.RestEngine.Authentication;

internal static class CurrentSessionDtoBuilder
{
    /// <summary>
    /// These keys are fetched in one call and then looked up one by one in
    /// GetUserLocalizationSettings; a key added here has no effect unless that method also reads
    /// it.
    /// </summary>
    private static readonly IReadOnlyList<string> settingNames =
    [
        "GlobalizeLanguage",
        "GlobalizeDatePattern",
        "GlobalizeTimePattern"
    ];

    public static async Task<CurrentSessionDto> BuildCurrentSessionDto(IApplicationSettings applicationSettings, WorkBookUserSession workBookUserSession, IDbConnector dbConnector)
    {
        int userId = workBookUserSession.UserId;

        // The row is fetched by primary key using the same user id that is passed to the settings
        // lookup below.
        var loginResourceDto = await dbConnector.Db.SingleByIdAsync<LoginResourceDTO>(workBookUserSession.UserId);

        var userLocalization = await GetUserLocalizationSettings(dbConnector, userId);

        var currentSessionDto = BuildCurrentSessionDto(applicationSettings, workBookUserSession, loginResourceDto, userLocalization);

        return currentSessionDto;
    }

    /// <summary>
    /// Mapping only, with no I/O: session fields, then resource fields, then the localization. If
    /// the "EvrorenSalesForceId" application setting can't be read, that field is left null rather
    /// than failing.
    /// </summary>
    private static CurrentSessionDto BuildCurrentSessionDto(IApplicationSettings applicationSettings, WorkBookUserSession workBookUserSession, LoginResourceDTO loginResourceDto, Localization userLocalization)
    {
        var currentSessionDto = new CurrentSessionDto
        {
            Id = workBookUserSession.UserId,
            UserLogin = workBookUserSession.UserName,
            LastLoginDate = workBookUserSession.LastLoginDate,
            UserAccountType = workBookUserSession.UserAccountType,
            ResourceTypeId = workBookUserSession.ResourceTypeId,
            ApplicationAccessRoleId = workBookUserSession.ApplicationAccessRoleId,
            APIUser = workBookUserSession.API,
            ExternalPassword = workBookUserSession.ExternalPassword,
            CompanyId = workBookUserSession.CompanyId,
            PortalId = workBookUserSession.PortalId,
            IPAddress = workBookUserSession.IPAddress,
            CSRFToken = workBookUserSession.CSRFToken,
            Email = workBookUserSession.Email,

            Name = workBookUserSession.DisplayName,
            InterfaceLCID = workBookUserSession.InterfaceLCID,
            ReportLCID = workBookUserSession.ReportingLCID,
            DisplayCurrencyId = workBookUserSession.DisplayCurrencyId,
            WeekStart = workBookUserSession.WeekStart,
            ReportProfileId = workBookUserSession.ReportProfileId,

            RememberMe = workBookUserSession.RememberMe,
            ReleaseState = workBookUserSession.ReleaseState,
            GainsightUserId = workBookUserSession.GainsightUserId,
            DatabaseVersion = workBookUserSession.DatabaseVersion,

            Initials = loginResourceDto.Initials,
            CreateDate = loginResourceDto.CreateDate,
            UpdateDate = loginResourceDto.UpdateDate,
            Address1 = loginResourceDto.Address1,
            Address2 = loginResourceDto.Address2,
            ZipCode = loginResourceDto.ZipCode,
            City = loginResourceDto.City,
            CountryCode = loginResourceDto.CountryCode,
            Telephone1 = loginResourceDto.Telephone1,
            Telephone2 = loginResourceDto.Telephone2,
            Mobile = loginResourceDto.Mobile,

            Localization = userLocalization,

            EvrorenSalesForceId = applicationSettings.TryGet("EvrorenSalesForceId", out var id) ? id : null
        };

        return currentSessionDto;
    }

    private static async Task<Localization> GetUserLocalizationSettings(IDbConnector dbConnector, int userId)
    {
        var userSettings = await DatabaseUserSettingHelpers.GetUserSettingsValueAsync(dbConnector, userId, settingNames);

        // With nothing stored, the result is Localization("en", "M/d/yyyy", "h:mm tt"); a stored
        // empty language also becomes "en".
        var language = GetNonNullOrEmptyOrDefault(userSettings, "GlobalizeLanguage", "en");
        var datePattern = GetNonNullOrEmptyOrDefault(userSettings, "GlobalizeDatePattern", "M/d/yyyy");
        var timePattern = GetNonNullOrEmptyOrDefault(userSettings, "GlobalizeTimePattern", "h:mm tt");

        var workBookUserSession = new Localization(language, datePattern, timePattern);

        return workBookUserSession;
    }

    /// <summary>
    /// A missing key, a null value and an empty string are treated alike, but whitespace-only
    /// values count as set. Example: a value of "" with default "M/d/yyyy" returns "M/d/yyyy",
    /// while " " is returned as " ".
    /// </summary>
    private static string GetNonNullOrEmptyOrDefault(Dictionary<string, string> dictionary, string key, string defaultValue)
    {
        if (!dictionary.TryGetValue(key, out var value) || string.IsNullOrEmpty(value))
        {
            return defaultValue;
        }

        return value;
    }
}
