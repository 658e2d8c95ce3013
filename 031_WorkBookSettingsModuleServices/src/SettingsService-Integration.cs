/*
 * Adds a platform entry after the settings access check. A blank name becomes "<New>", names of
 * 199 or more characters are rejected, and a name already in use is refused. The row is stamped
 * with the update date and session user, then read back.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService
{
    /// <summary>
    ///     Adds a platform entity type.
    /// </summary>
    /// <param name="request">The request containing the platform settings.</param>
    /// <returns>The added platform settings.</returns>
    public async Task<SettingsPlatforms> Post(SettingsPlatformPutRequest request)
    {
        await CheckAccessToSettings();

        if (string.IsNullOrWhiteSpace(request.Name))
            request.Name = "<New>";

        if (request.Name.Length >= 199)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Database_01220),
                MessageEnum.Database_01220);
        }

        // "<New>" is exempt from the uniqueness check, so repeated blank requests each insert a
        // placeholder platform. A second "Web", by contrast, fails with Database_01224 followed by
        // the name.
        var existsName = await Db.SingleAsync<SettingsPlatforms>(x => x.Name == request.Name && x.Name != "<New>");

        if (existsName != null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Database_01224) + " " + request.Name,
                MessageEnum.Database_01224);
        }

        var id = (int)await Db.InsertAsync(new SettingsPlatforms
        {
            Name = request.Name,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
        }, true);

        var result = await Get(new SettingsPlatformRequest { Id = id });

        return result;
    }
}
