using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Mail.Module.Services
{
    /// <summary>
    /// The calendar import settings as the service answers with them, written from its callers: by resource (the
    /// signed-in user, a patched or re-logged-in resource) or, with no id, all; "active" keeps the active employees
    /// (TypeId 2), as the settings list does. Each row is the resource's import columns, its domain login (the employee's,
    /// which CalendarImportUpdateDomainLogin patches) and its Azure token state (its CalendarSyncSetting, which the Azure
    /// token removal deletes). The stored password is not sent back (the visual settings hold no password).
    /// </summary>
    public partial class CalendarImportSettingsService
    {
        private async Task<List<CalendarImportVisualizationSetting>> GetCalendarImportResource(int? resourceId, bool active = false)
        {
            var query = Db.From<CalendarImportResource>();
            if (resourceId != null)
            {
                query.Where(x => x.Id == resourceId.Value);
            }

            if (active)
            {
                query.Where(x => x.Active && x.TypeId == 2);
            }

            var resources = await Db.SelectAsync(query);
            if (resources.Count == 0)
            {
                return new List<CalendarImportVisualizationSetting>();
            }

            var ids = resources.Select(x => x.Id).ToList();
            var domainLogins = (await Db.WBSelectAsync(Db.From<Employee>().WBIn(x => x.Id, ids)))
                .ToDictionary(x => x.Id, x => x.DomainLoginName);
            var syncSettings = (await Db.WBSelectAsync(Db.From<CalendarSyncSetting>().WBIn(x => x.ResourceId, ids)))
                .GroupBy(x => x.ResourceId)
                .ToDictionary(x => x.Key, x => x.First());

            return resources.Select(resource =>
            {
                var setting = resource.ConvertTo<CalendarImportVisualizationSetting>();
                setting.Password = null;
                setting.DomainLogin = domainLogins.TryGetValue(resource.Id, out var domainLogin) ? domainLogin : null;
                if (syncSettings.TryGetValue(resource.Id, out var sync))
                {
                    setting.AzureCalendarToken = !string.IsNullOrEmpty(sync.MicrosoftAuthenticationRefreshToken);
                    setting.AzureCalendarTokenUpdateDate = sync.MicrosoftAuthenticationUpdateDate;
                    setting.AzureAuthenticationInvalidated = sync.MicrosoftAuthenticationInvalidated;
                    setting.AzureReady = setting.AzureCalendarToken && !sync.MicrosoftAuthenticationInvalidated;
                }

                return setting;
            }).ToList();
        }
    }
}
