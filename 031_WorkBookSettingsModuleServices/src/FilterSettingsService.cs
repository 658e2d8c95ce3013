/*
 * A ServiceStack service that stores saved filter settings for UI controls and reads them back,
 * for the signed-in user and for global use. A row whose ResourceId is null is global. A row
 * flagged LastUsed holds a control's unnamed "last used" state. Put creates a row and Post
 * modifies one, and each can hand over to the other: Put calls Post with the modify-only flag when
 * a matching row already exists or an insert hits a duplicate key. Post calls Put when nothing
 * matches, unless the modify-only flag is set, in which case it throws instead. Writing a global
 * row requires CheckAccessToSettings to pass.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Settings.Filter;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Settings.Filter;

namespace WorkBook.Settings.Module.Services;

/// <summary>
/// Every handler reads UserSession.UserId, so callers must be authenticated.
/// </summary>
[Authenticate]
public class FilterSettingsService : WorkBookService
{
    /// <summary>
    /// Enum list whose entries supply the display names of factory filters, matched by Value
    /// against FilterFactorySettings.Id.
    /// </summary>
    private const WBEnumsEnum FACTORY_FILTER_ENUM_ID = WBEnumsEnum.FactoryFilterOptions;

    public async Task<FilterSettings> Get(FilterSettingLatestRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        // Only the user's own LastUsed row is considered, not a global one; SingleAsync yields
        // null when none exists.
        return await Db.SingleAsync<FilterSettings>(x => x.ResourceId == UserSession.UserId && x.Control == request.Control && x.LastUsed);
    }

    public async Task<List<FilterSettings>> Get(FilterSettingsAllRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        // Returns the user's rows plus the global rows (ResourceId null) for the control, sorted
        // by Name.
        return await Db.SelectAsync(Db.From<FilterSettings>()
            .Where(x => (x.ResourceId == UserSession.UserId || x.ResourceId == null) && x.Control == request.Control)
            .OrderBy(x => x.Name));
    }

    public async Task<List<FilterSettingsVisualization>> Get(FilterSettingsAllVisualizationRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        var filters = new List<FilterSettingsVisualization>();
        var systemFilters = await Get(new FilterSettingsAllRequest { Control = request.Control });
        var factoryFilters = await Db.SelectAsync<FilterFactorySettings>(x => x.FilterControl == request.Control);
        // Keyed by enum Value; ToDictionary throws if two enum entries share a Value.
        var factoryEnums = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = FACTORY_FILTER_ENUM_ID })).ToDictionary(x => x.Value);

        foreach (var factoryFilter in factoryFilters)
        {
            // A factory filter with no matching enum entry is left out, because its name comes
            // only from the enum description.
            if (factoryEnums.ContainsKey(factoryFilter.Id))
                filters.Add(new FilterSettingsVisualization
                {
                    Data = factoryFilter.ConfigurationData,
                    Name = factoryEnums[factoryFilter.Id].Description,
                    FilterTypeId = FilterType.FactoryFilter,
                    Id = factoryFilter.Id
                });
        }

        // Saved rows follow the factory filters; a row's type is GlobalFilter when it has no owner
        // and UserFilter otherwise.
        filters.AddRange(systemFilters.Select(x => new FilterSettingsVisualization
        {
            Name = x.Name,
            Id = x.Id,
            Data = x.Data,
            FilterTypeId = x.ResourceId == null ? FilterType.GlobalFilter : FilterType.UserFilter
        }));

        return filters;
    }

    public async Task<FilterSettings> Get(FilterSettingRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        var selectExpression = Db.From<FilterSettings>()
            .Where(x => (x.ResourceId == UserSession.UserId || x.ResourceId == null) && x.Control == request.Control);
        // Without an Id the LastUsed row is returned; with an Id the row is returned only if it
        // belongs to the user or is global.
        if (request.Id == null)
            selectExpression = selectExpression.Where(x => x.LastUsed == true);
        else
            selectExpression = selectExpression.Where(x => x.Id == request.Id);

        return await Db.SingleAsync(selectExpression);
    }


    public async Task<List<string>> Get(FilterTypesRequest request)
    {
        var enumList = new List<string>();
        var enumOptions = Enum.GetValues(typeof(FilterType));
        foreach (var enumOption in enumOptions)
        {
            // Each entry is the numeric value, " - ", and the member name; a member with value 2
            // named Foo would give "2 - Foo".
            enumList.Add(((int)enumOption)+" - "+enumOption.ToString());
        }

        return enumList;
    }

    public async Task<FilterSettings> Post(FilterSettingModifyRequest request)
    {
        // The call is modify-only when the FilterSettingsPostFromPut header equals "true" in any
        // case; a missing header gives an empty string, so false.
        return await Post(request, "true".EqualsIgnoreCase($"{Request.Headers["FilterSettingsPostFromPut"]}"));
    }
    private async Task<FilterSettings> Post(FilterSettingModifyRequest request, bool filterSettingsPostFromPut)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        var dto = request.ConvertTo<FilterSettings>();
        if (request.Global != null && (bool)request.Global)
        {
            if (!await CheckAccessToSettings((int?)null, false)) throw new WorkBookMessageException(GetMessage(MessageEnum.Unauthorized), MessageEnum.Unauthorized);
            dto.ResourceId = null;
        }
        else
            dto.ResourceId = UserSession.UserId;

        // A request without an Id targets the control's LastUsed row.
        if (request.Id == null) dto.LastUsed = true;

        var expression = Db.From<FilterSettings>();
        // Matches the row by Id or, when dto.LastUsed was set just above, the LastUsed row of the
        // control.
        expression.Where(x => (x.Id == dto.Id) || (x.LastUsed == true && dto.LastUsed == true && x.Control == request.Control));

        // Narrows the owner scope. Without an Id: Global false or null selects the user's rows,
        // and Global true selects the global rows. With an Id, either the user's rows or the
        // global rows can match.
        if (request.Global != null && request.Id == null)
        {
            if (request.Global == false)
                expression.Where(x => x.ResourceId == UserSession.UserId);
            else
                expression.Where(x => x.ResourceId == null);
        }
        else if (request.Id == null)
            expression.Where(x => x.ResourceId == UserSession.UserId);
        else
            expression.Where(x => x.ResourceId == UserSession.UserId || x.ResourceId == null);

        // Only key columns are loaded; existing.Data is never read, since the new Data comes from
        // the request.
        expression.Select(x => new { x.Id, x.ResourceId, x.LastUsed, x.Control, x.Name });
        var existing = await Db.SingleAsync(expression);
        // Editing a matched global row without Global=true still needs settings access.
        if (existing != null && existing.ResourceId == null && request.Global != true && !await CheckAccessToSettings((int?)null, false))
            throw new WorkBookMessageException(GetMessage(MessageEnum.Unauthorized), MessageEnum.Unauthorized);
        // When no row matches, a modify-only call fails with not found; any other call creates the
        // setting through Put.
        if (existing == null)
        {
            if (filterSettingsPostFromPut) throw new WorkBookMessageException(GetMessage(MessageEnum.FilterSettingsNotFound), MessageEnum.FilterSettingsNotFound);
            return await Put(new FilterSettingCreateRequest
            {
                Control = dto.Control,
                Name = dto.Name,
                Data = dto.Data,
                Global = request.Global
            });
        }

        // Patch values: Data and Id are always set, and ResourceId is added only when Global is
        // given, which moves the row between user and global scope.
        var fromSqlForModify = new Dictionary<string, string>();
        fromSqlForModify["Data"] = request.Data;
        fromSqlForModify["Id"] = existing.Id.ToString();

        if (request.Global != null)
        {
            // Without settings access only Global=true is refused; Global=false goes on.
            if (!await CheckAccessToSettings((int?)null, false)) if (request.Global == true) throw new WorkBookMessageException(GetMessage(MessageEnum.UpdateSystemItemRole), MessageEnum.UpdateSystemItemRole);

            // A LastUsed row cannot be moved between scopes.
            if (existing.LastUsed) throw new WorkBookMessageException(GetMessage(MessageEnum.FilterCantBeModified), MessageEnum.FilterCantBeModified);

            // Rejects the move if another row in the target scope has the same control and name;
            // the check uses existing.Name, which the patch does not change.
            var duplicateExpression = Db.From<FilterSettings>();
            duplicateExpression.Where(x => x.Id != existing.Id && x.Control == existing.Control && x.Name == existing.Name);
            if (request.Global == false)
            {
                // The row moves to the current user, so duplicates are sought among that user's
                // rows.
                var resourceId = dto.ResourceId == null ? UserSession.UserId : dto.ResourceId.Value;
                fromSqlForModify["ResourceId"] = resourceId.ToString();
                duplicateExpression.Where(x => x.ResourceId == resourceId);
            }
            else if ((bool)request.Global)
            {
                fromSqlForModify["ResourceId"] = null;
                duplicateExpression.Where(x => x.ResourceId == null);
            }

            if (await Db.ExistsAsync(duplicateExpression))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FilterSettingsDuplicateName), MessageEnum.FilterSettingsDuplicateName);
        }

        try
        {
            // SQL error 2627 is a unique-key violation, reported as a duplicate name.
            dto = await (await this.PatchObject<FilterSettings>(_userSessionProvider, fromSqlForModify)).Execute(true);
        }
        catch (SqlException ex) when (ex.Number == 2627)
        {
            //Primary key duplicated
            throw new WorkBookMessageException(GetMessage(MessageEnum.FilterSettingsDuplicateName), MessageEnum.FilterSettingsDuplicateName);
        }

        return dto;
    }

    public async Task<FilterSettings> Put(FilterSettingCreateRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        var dto = request.ConvertTo<FilterSettings>();

        // A blank name turns the request into the LastUsed row, stored with a null Name.
        if (string.IsNullOrWhiteSpace(dto.Name))
        {
            dto.Name = null;
            dto.LastUsed = true;
        }

        if (request.Global != null && (bool)request.Global)
        {
            if (!await CheckAccessToSettings((int?)null, false)) throw new WorkBookMessageException(GetMessage(MessageEnum.Unauthorized), MessageEnum.Unauthorized);
            dto.ResourceId = null;
        }
        else
            dto.ResourceId = UserSession.UserId;

        // Empty Data is filled from the control's FilterDefaultSettings configuration; it stays
        // null if there is none.
        if (string.IsNullOrEmpty(dto.Data))
        {
            dto.Data = await Db.ScalarAsync<string>(Db.From<FilterDefaultSettings>()
                .Where(x => x.FilterControl == request.Control).Select(x => x.ConfigurationData));
        }

        // Same owner, control, name and LastUsed flag means the setting already exists, so it is
        // updated through Post in modify-only mode instead of inserted.
        var expression = Db.From<FilterSettings>()
            .Where(x => x.ResourceId == dto.ResourceId && x.Control == dto.Control && x.Name == dto.Name && x.LastUsed == dto.LastUsed)
            .Select(x => new { x.Id });

        var existing = await Db.SingleAsync(expression);
        if (existing != null)
            return await Post(new FilterSettingModifyRequest
            {
                Control = dto.Control,
                Name = dto.Name,
                Data = dto.Data,
                Global = request.Global,
                Id = existing.Id
            }, true);

        var duplicated = false;
        try
        {
            // InsertAsync with selectIdentity returns the new identity as a long, cast here to
            // int.
            dto.Id = (int)await Db.InsertAsync(dto, selectIdentity: true);
        }
        catch (SqlException ex) when (ex.Number == 2627)
        {
            //Primary key duplicated
            duplicated = true;
        }

        // The insert collided with a row that the earlier lookup did not see, so that row is
        // fetched and updated instead; if it still cannot be found, not found is reported.
        if (duplicated)
        {
            var existingGlobal = await Db.SingleAsync(Db.From<FilterSettings>()
                .Where(x => x.ResourceId == dto.ResourceId && x.Control == dto.Control && x.Name == dto.Name && x.LastUsed == dto.LastUsed)
                .Select(x => new { x.Id }));
            if (existingGlobal == null) throw new WorkBookMessageException(GetMessage(MessageEnum.FilterSettingsNotFound), MessageEnum.FilterSettingsNotFound);
            return await Post(new FilterSettingModifyRequest
            {
                Control = dto.Control,
                Name = dto.Name,
                Data = dto.Data,
                Global = request.Global,
                Id = existingGlobal.Id
            }, true);
        }

        return dto;
    }

    public async Task<bool> Delete(FilterSettingDeleteRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Control)) throw new ArgumentNullException(nameof(request.Control));
        FilterSettings existing;
        // Global deletes run the settings access check first and may only target a global row.
        if (request.Global)
        {
            await CheckAccessToSettings((int?)null, true);
            // The LastUsed == false condition means the LastUsed row can never be deleted here.
            existing = await Db.SingleAsync<FilterSettings>(x =>
                x.ResourceId == null && x.Control == request.Control && x.Id == request.Id && x.LastUsed == false); //Global should exist in global
        }
        else
            existing = await Db.SingleAsync<FilterSettings>(x =>
                x.ResourceId == UserSession.UserId && x.Control == request.Control && x.Id == request.Id && x.LastUsed == false);

        // Both a missing row and a delete that removes nothing are returned as HTTP 404.
        if (existing == null) throw HttpError.NotFound("The filter setting was not found");
        var rows = await Db.DeleteByIdAsync<FilterSettings>(existing.Id);
        if (rows == 0) throw HttpError.NotFound("The filter setting was not found");
        return true;
    }
}
