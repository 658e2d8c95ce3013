/*
 * Saves task colors and renumbers them through stored procedures; each method runs the settings
 * access check first.
 */
using ServiceStack;
using ServiceStack.Data;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService
{
    public async Task<TaskColor> Put(TaskColor request)
    {
        await CheckAccessToSettings();

        // A missing Index is placed after the latest one: if SysTaskColorGetLatestIndex returns 7,
        // the color gets 8.
        if (request.Index == null)
            request.Index = (await ExecuteScalarAsync<int>("SysTaskColorGetLatestIndex")) + 1;

        request.UpdateDate = DateTime.UtcNow;
        request.UpdateResourceId = UserSession.UserId;

        // A null Id means a new color, inserted with its identity captured; otherwise SaveAsync
        // writes the existing row.
        if (request.Id == null)
        {
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
        }
        else
        {
            await Db.SaveAsync(request);
        }

        return await Get(new TaskColorRequest { Id = request.Id.GetValueOrDefault() });
    }

    public async Task<bool> ReIndexTaskColors()
    {
        await CheckAccessToSettings();

        using IDbCommand dbCmd = Db.SqlProc("SysTaskColorReIndex", new
        {
            userId = UserSession.UserId
        });

        // SysTaskColorReIndex runs with the session user id, and true is returned whenever the
        // call does not throw.
        await dbCmd.ExecuteNonQueryAsync();

        return true;
    }
}
