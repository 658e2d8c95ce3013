/*
 * Inserts a whereabout, reads it back by its new id and announces it on the WhereAboutTypeUpdated
 * channel as an Insert before returning it.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService
{
    public async Task<WhereAbout> Post(WhereAbout request)
    {
        await CheckAccessToSettings();

        var id = (int)await Db.InsertAsync(request, true);

        var whereAbout = await Get(new WhereAboutRequest { Id = id });

        // The message is sent after the read-back so that listeners get the stored row.
        SendToChannel("WhereAboutTypeUpdated", new
        {
            whereAbout.Id,
            Data = whereAbout,
            Action = "Insert",
        });
        return whereAbout;
    }
}
