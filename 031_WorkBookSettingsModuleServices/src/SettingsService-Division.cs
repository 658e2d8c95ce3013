/*
 * Creates a customer segment. After the settings access check, a blank name becomes "<New>" and a
 * name of 199 or more characters is rejected with Database_01222. The new row is then read back
 * through Get, so the caller receives it as stored.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService
{
    /// <summary>
    /// Adds a customer segment.
    /// </summary>
    /// <param name="request">settingsSegmentPutRequest</param>
    /// <returns>CustomerSegment</returns>
    public async Task<CustomerSegment> Post(SettingsSegmentPutRequest request)
    {
        await CheckAccessToSettings();

        if (string.IsNullOrWhiteSpace(request.Name))
            request.Name = "<New>";

        if (request.Name.Length >= 199)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Database_01222),
                MessageEnum.Database_01222);
        }

        // InsertAsync with selectIdentity true returns the new identity, which the read-back below
        // uses.
        var id = (int)await Db.InsertAsync(new CustomerSegment
        {
            Title = request.Name,
        }, true);

        var result = await Get(new SettingsSegmentRequest { Id = id });

        return result;
    }
}
