using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;
using WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings;

namespace WorkBook.Settings.Module.Services;

/// <summary>
/// The handler of UserSettingSetupVisualizationSingleRequest, which the company setting commands of UserSettingsService
/// (Put(UserSettingCompanyPutRequest), Post(UserSettingCompanyPostRequest)) answer through and which no file of the
/// tree holds. Written from those callers: the company (or global) setting row by its Id, with its definition's name,
/// and Overriden set when an override row locks that setting for the row's company (Post reads it as Override).
/// </summary>
internal partial class UserSettingsService
{
    [RequiredRole("2")]
    public async Task<UserSettingSetupVisualization> Get(UserSettingSetupVisualizationSingleRequest request)
    {
        var q = Db.From<UserSettingDTO>()
            .Join<UserSettingDefinitionDTO>((setting, definition) => setting.SettingId == definition.Id)
            .LeftJoin<UserSettingOverrideDTO>((setting, lockRow) => lockRow.SettingId == setting.SettingId && lockRow.CompanyId == setting.CompanyId)
            .Where(setting => setting.Id == request.Id)
            .Select<UserSettingDTO, UserSettingDefinitionDTO, UserSettingOverrideDTO>((setting, definition, lockRow) => new
            {
                setting.Id,
                definition.Name,
                setting.Value,
                Overriden = lockRow.Id,
                setting.SettingId
            });

        return await Db.SingleAsync<UserSettingSetupVisualization>(q);
    }
}
