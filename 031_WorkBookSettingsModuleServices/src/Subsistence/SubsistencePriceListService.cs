/*
 * Serves REST operations over subsistence price lists and the allowance rates linked to them,
 * reading and writing through OrmLite on the service's Db connection. Reads need only an
 * authenticated caller. Every create, patch, duplicate and delete carries a RequiredRole attribute
 * and first awaits CheckAccessToSettings. Duplicating or deleting a price list goes through stored
 * procedures that receive the session user id, while rate links are direct inserts, patches and
 * deletes on SubsistenceAllowanceGroupData. Rate results are read back through
 * SubsistenceAllowanceGroupDataVisualization, so writes answer with that view's row rather than
 * the raw record.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence;

namespace WorkBook.Settings.Module.Services.Subsistence;

[Authenticate]
internal class SubsistencePriceListService : WorkBookService
{
    public async Task<SubsistencePriceList> Get(SubsistencePriceListRequest request)
    {
        // OrmLite's SingleByIdAsync yields null when no row has this id, so an unknown id returns
        // an empty result rather than throwing.
        return await Db.SingleByIdAsync<SubsistencePriceList>(request.Id);
    }

    public async Task<List<SubsistencePriceList>> Get(SubsistencePriceListsRequest request)
    {
        return await Db.SelectAsync<SubsistencePriceList>();
    }

    [RequiredRole("2")]
    public async Task<SubsistencePriceList?> Patch(SubsistencePriceListPatchRequest request)
    {
        await CheckAccessToSettings();

        // Changed(x => x.Name) limits the empty-name check to patches that touch the name, so
        // other fields can be patched without revalidating it.
        var patch = await this.PatchObject<SubsistencePriceList>(_userSessionProvider, request.Patch);
        if (patch.Changed(x => x.Name) && string.IsNullOrWhiteSpace(patch.Current.Name))
        {
            throw new
                WorkBookMessageException(
                    GetMessage(MessageEnum
                        .NameCannotBeEmptyForSubsistencePriceList),
                    MessageEnum
                        .NameCannotBeEmptyForSubsistencePriceList);
        }

        return await patch.Execute();
    }

    [RequiredRole("2")]
    public async Task<SubsistencePriceList> Put(SubsistencePriceListPutRequest request)
    {
        await CheckAccessToSettings();

        // Null, empty and whitespace-only names are all rejected; for example "  " trims to "" and
        // fails the comparison.
        if (request.SubsistenceName == null || request.SubsistenceName.Trim() == "")
        {
            throw new
                WorkBookMessageException(
                    GetMessage(MessageEnum
                        .NameCannotBeEmptyForSubsistencePriceList),
                    MessageEnum
                        .NameCannotBeEmptyForSubsistencePriceList);
        }

        // Passing true makes InsertAsync return the generated identity. It is cast to int and used
        // to re-read the row, so the response is the row as stored.
        var newId = (int)await Db.InsertAsync(new SubsistencePriceList
        {
            Name = request.SubsistenceName!,
            CurrencyId = request.CurrencyId
        }, true);

        return await Db.SingleByIdAsync<SubsistencePriceList>(newId);
    }

    [RequiredRole("2")]
    public async Task<SubsistencePriceList> Post(SubsistencePriceListDublicateRequest request)
    {
        await CheckAccessToSettings();

        // Checking existence first means an unknown source id fails with
        // SubsistencePriceListNotFound before the stored procedure runs.
        if (!await Db.ExistsAsync<SubsistencePriceList>(x => x.Id == request.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistencePriceListNotFound),
                MessageEnum.SubsistencePriceListNotFound);
        }

        using var proc = Db.SqlProc("SubsistenceAllowanceRateGrpDup",
            new { UserId = UserSession.UserId, DupSubsistenceAllowanceRateGrpId = request.Id });

        // The procedure fills this output parameter with the copy's id. Its Value is read only
        // after ExecuteNonQueryAsync and handed to the single Get, so the response has the same
        // shape as a normal read.
        var NewId = proc.AddParam("NewId", null, direction: ParameterDirection.Output, dbType: DbType.Int32);

        await proc.ExecuteNonQueryAsync();

        return await Get(new SubsistencePriceListRequest { Id = (int)NewId.Value! });
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(SubsistencePriceListDeleteRequest request)
    {
        await CheckAccessToSettings();

        if (!await Db.ExistsAsync<SubsistencePriceList>(x => x.Id == request.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistencePriceListNotFound),
                MessageEnum.SubsistencePriceListNotFound);
        }

        // Removal is left to the stored procedure. The method returns true once the call
        // completes, and any database failure surfaces as an exception instead.
        using (var proc = Db.SqlProc("SubsistenceAllowanceRateGrpDelete",
            new { UserID = UserSession.UserId, SubsistenceAllowanceRateGrpId = request.Id }))
        {
            await proc.ExecuteNonQueryAsync();
        }

        return true;
    }


    [RequiredRole("2")]
    public async Task<SubsistenceAllowanceGroupDataVisualization> Put(SubsistencePriceListRatePutRequest request)
    {
        // Do CheckAccess first. So it bails before performing regular validation
        await CheckAccessToSettings();

        // The checks run in a fixed order: price list, then company, then an allowance owned by
        // that company, then an existing link. Each failure has its own message. For example, an
        // allowance id belonging to company 5, sent with CompanyId 7, passes the company check but
        // fails the ownership check.
        if (!await Db.ExistsAsync<SubsistencePriceList>(x => x.Id == request.GroupId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistencePriceListNotFound),
                MessageEnum.SubsistencePriceListNotFound);
        }


        if (!await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyWithIdNotFound),
                MessageEnum.CompanyWithIdNotFound);
        }

        if (!await Db.ExistsAsync<SubsistenceAllowance>(x => x.Id == request.Id && x.CompanyId == request.CompanyId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ExternalCountryClassNotFound),
                MessageEnum.ExternalCountryClassNotFound);
        }

        // This check keeps one allowance from being linked twice to the same price list.
        if (await Db.ExistsAsync<SubsistenceAllowanceGroupDataVisualization>(x =>
                x.SubsistenceId == request.Id && x.SubsistenceAllowanceGroupId == request.GroupId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.RateSetToPriceListAlready),
                MessageEnum.RateSetToPriceListAlready);
        }

        // The new link starts with DoNotUse false, and its audit fields are taken from the session
        // user and the current UTC time.
        var newId = (int)await Db.InsertAsync(new SubsistenceAllowanceGroupData
        {
            SubsistenceAllowanceGroupId = request.GroupId,
            SubsistenceAllowanceId = request.Id,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.UtcNow,
            UpdateType = 1,
            DoNotUse = false
        }, true);

        // The filter repeats the company and group alongside the new id. The returned view row is
        // therefore the one just inserted for this company.
        var query = Db
            .From<SubsistenceAllowanceGroupDataVisualization>()
            .Where(x => x.CompanyId == request.CompanyId && x.SubsistenceAllowanceGroupId == request.GroupId &&
                        x.Id == newId);
        return await Db.SingleAsync(query);
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(SubsistencePriceListRateDeleteRequest request)
    {
        await CheckAccessToSettings();

        await Db.DeleteByIdAsync<SubsistenceAllowanceGroupData>(request.Id);

        return true;
    }

    public async Task<SubsistenceAllowanceGroupDataVisualization>
        Get(SubsistenceAllowanceSetupAllowanceEntriesSingleRequest request)
    {
        // SingleAsync returns the first row matching company, group and subsistence id, or null
        // when none matches.
        var query = Db.From<SubsistenceAllowanceGroupDataVisualization>()
            .Where(x => x.CompanyId == request.CompanyId && x.SubsistenceAllowanceGroupId == request.GroupId &&
                        x.SubsistenceId == request.SubsistenceId);
        return await Db.SingleAsync(query);
    }

    public async Task<List<SubsistenceAllowanceGroupDataVisualization>>
        Get(SubsistenceAllowanceSetupAllowanceEntriesRequest request)
    {
        // Each non-null filter adds a Where, and OrmLite joins these with AND. When both filters
        // are null, every row of the view is returned.
        var query = Db.From<SubsistenceAllowanceGroupDataVisualization>();
        if (request.CompanyId != null)
        {
            query.Where(x => x.CompanyId == request.CompanyId);
        }

        if (request.GroupId != null)
        {
            query.Where(x => x.SubsistenceAllowanceGroupId == request.GroupId);
        }

        return await Db.SelectAsync(query);
    }

    public async Task<SubsistenceAllowanceGroupDataVisualization>
        Get(SubsistenceAllowanceSetupAllowanceEntryRequest request)
    {
        return await Db.SingleByIdAsync<SubsistenceAllowanceGroupDataVisualization>(request.Id);
    }

    [RequiredRole("2")]
    public async Task<SubsistenceAllowanceGroupDataVisualization?>
        Patch(SubsistenceAllowanceSetupAllowanceEntryPatchRequest request)
    {
        // Do CheckAccess first. So it bails before performing regular validation
        await CheckAccessToSettings();
        var patchObject = await this.PatchObject<SubsistenceAllowanceGroupData>(_userSessionProvider, request.Patch);

        // Identity, link, Sale, UnitRate and audit fields are rejected whenever the patch changes
        // them; only the remaining fields can be edited.
        if (patchObject.Changed(x => x.Id) || patchObject.Changed(x => x.SubsistenceAllowanceGroupId) ||
            patchObject.Changed(x => x.SubsistenceAllowanceId) || patchObject.Changed(x => x.Sale) ||
            patchObject.Changed(x => x.UnitRate) || patchObject.Changed(x => x.UpdateDate) ||
            patchObject.Changed(x => x.UpdateType) || patchObject.Changed(x => x.UpdateResourceId))
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.SubsistenceAllowanceGroupDataEntryPropertiesCannotBeChanged),
                MessageEnum.SubsistenceAllowanceGroupDataEntryPropertiesCannotBeChanged);
        }

        // The audit fields are stamped after the guard that forbids callers from changing them, so
        // only the server supplies these values.
        patchObject.Current.UpdateDate = DateTime.UtcNow;
        patchObject.Current.UpdateType = 1;
        patchObject.Current.UpdateResourceId = UserSession.UserId;

        var result = await patchObject.Execute();
        // The entry is re-read through the visualization by the id that Execute returned. This
        // gives the same shape as the single-entry Get.
        return await Get(new SubsistenceAllowanceSetupAllowanceEntryRequest { Id = result!.Id });
    }
}
