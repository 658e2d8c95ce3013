using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.RestEngine;

/// <summary>
/// Reads several user settings at once (declared nowhere in the first commit; written from CurrentSessionDtoBuilder):
/// the values of the named settings from the UserSettingView view, which ConfigurationDbAccessor.GetUserSetting reads one
/// by one. Settings the user has no row for are missing from the answer.
/// </summary>
public static class DatabaseUserSettingHelpers
{
    public static async Task<Dictionary<string, string>> GetUserSettingsValueAsync(IDbConnector dbConnector, int userId, IReadOnlyList<string> settingNames)
    {
        if (dbConnector == null) throw new ArgumentNullException(nameof(dbConnector));
        if (settingNames == null || settingNames.Count == 0) return new Dictionary<string, string>();

        var names = settingNames.ToList();
        var rows = await dbConnector.Db.SelectAsync(dbConnector.Db.From<UserSettingViewDTO>()
            .Where(x => x.UserId == userId && Sql.In(x.Name, names)));

        var values = new Dictionary<string, string>();
        foreach (var row in rows)
        {
            // A name stored more than once keeps its first row, as GetUserSetting's TOP 1.
            values.TryAdd(row.Name, row.Value);
        }
        return values;
    }
}
