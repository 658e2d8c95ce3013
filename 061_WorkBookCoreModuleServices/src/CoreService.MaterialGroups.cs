/*
 * Exposes service endpoints that manage material groups and the rows linking materials to them,
 * plus simple lookups for day-type colours and holiday countries. Deleting a group first checks
 * for links from customers or customer company permissions, then removes its link rows through the
 * array delete before removing the group inside one transaction. Inserting link rows skips pairs
 * that already exist, checks that the group and material ids exist, copies each material's quote
 * transfer type and bulk-inserts the rows. The rows are then read back by the same pairs. Patching
 * a link row validates only the fields the patch changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess;
// using WorkBook.Core.Logic.MaterialGroup; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{

    #region Material


    #region Material Group Services

    /// <summary>
    /// Link checks run before the transaction and before the id 1 guard, so a linked group 1 gets
    /// the linked-customers message rather than the standard-list one.
    /// </summary>
    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(MaterialGroupDeleteRequest request)
    {
        var exists = await Db.ExistsAsync<Customer>(x => x.MaterialGroupId == request.Id);
        if (!exists)
        {
            // The permission table is queried only when no customer references the group.
            exists = await Db.ExistsAsync<CustomerCompanyPermission>(x => x.MaterialGroupId == request.Id);
        }

        if (exists)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupHasLinkedCustomers_19591),
                MessageEnum.MaterialGroupHasLinkedCustomers_19591);
        }
        if (request.Id == 1)
        {
            throw new WorkBookServerException("The standard list cannot be deleted");
        }

        // Link rows and the group are removed in one transaction, so a failure in either leaves
        // both in place.
        await CreateTransactionAsync(async () =>
        {
            var record = await Db.SingleAsync<MaterialGroup>(x => x.Id == request.Id);
            if (record == null)
            {
                throw new WorkBookServerException("The record does not exist");
            }

            var mgs = await Db.SelectAsync<MaterialGroupData>(x => x.MaterialGroupId == record.Id);
            if (mgs.IsNullOrEmpty() == false)
            {
                // Reuses the array delete, which removes the rows by id without checking that each
                // one exists.
                await Delete(mgs.Select(x => new MaterialGroupDataDeleteRequest()
                {
                    Id = x.Id
                }).ToArray());
            }

            await Db.DeleteAsync(record);
        });

        return new GenericBoolResponse()
        {
            Value = true
        };
    }

    /// <summary>
    /// Wraps the array overload; FirstOrDefault yields null when the array call returns no rows.
    /// </summary>
    [RequiredRole("2")]
    public async Task<MaterialGroupData> Put(MaterialGroupData request) =>
        (await Put([request])).FirstOrDefault();

    [RequiredRole("2")]
    public async Task<MaterialGroupData[]> Put(MaterialGroupData[] requests)
    {
        if (requests == null || requests.IsEmpty())
        {
            throw new ArgumentNullException(nameof(requests));
        }

        // Finds rows already stored for any requested (group, material) pair so they are not
        // inserted twice.
        var existingGroupDatas = await Db
            .SelectAsync(Db.From<MaterialGroupData>()
                .WBMultiIn(x => x.MaterialGroupId, x => x.MaterialId, requests.Select(x => new WBMultiIds
                {
                    Id1 = x.MaterialGroupId,
                    Id2 = x.MaterialId
                }).ToArray()));
        
        if (existingGroupDatas.Any())
        {
            var existSet = new HashSet<Tuple<int, int>>();
            foreach (var id in existingGroupDatas)
            {
                existSet.Add(new Tuple<int, int>(id.MaterialGroupId, id.MaterialId));
            }

            // Keeps only new pairs; for example, with (5,10) stored, a request for (5,10) and
            // (5,11) leaves only (5,11).
            requests = requests.Where(x => !existSet.Contains(new Tuple<int, int>(x.MaterialGroupId, x.MaterialId)))
                .ToArray();
        }

        // Distinct counts are compared with the number of matching rows, so duplicate ids in the
        // requests don't trip the checks below.
        var groupIds = requests.Select(x => x.MaterialGroupId).Distinct();
        var materialIds = requests.Select(x => x.MaterialId).Distinct();

        //Validate manually as the OrmLite FK validation doesn't work here
        var groupCountQuery = Db.From<MaterialGroup>()
            .WBIn(x => x.Id, groupIds);
        if ((await Db.WBCountAsync(groupCountQuery)) != groupIds.Count())
        {
            throw new WorkBookServerException("One or more request has invalid group Ids");
        }

        var materialQuery = Db.From<MaterialTypedDTO>()
            .WBIn(x => x.Id, materialIds);
        var materialDict = (await Db.SelectAsync(materialQuery)).ToDictionary(x => x.Id);
        if (materialDict.Count() != materialIds.Count())
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidMaterialId_18760),
                MessageEnum.InvalidMaterialId_18760);
        }

        foreach (var po in requests)
        {
            // Overwrites any value sent by the caller with the material's own type, using 0 when
            // the material has none.
            po.QuoteTransferType = materialDict[po.MaterialId].QuoteTransType ?? 0;
        }

        await Db.BulkInsertAsync(requests.ToList(), SqlBulkCopyOptions.Default, false);

        // Bulk insert does not hand back generated ids, so the inserted rows are re-read by their
        // (group, material) pairs.
        var r = Db.From<MaterialGroupData>()
            .WBMultiIn(x => x.MaterialGroupId, x => x.MaterialId, requests.Select(x => new WBMultiIds
            {
                Id1 = x.MaterialGroupId,
                Id2 = x.MaterialId
            }).ToArray());

        return (await Db.SelectAsync(r)).ToArray();
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(MaterialGroupDataDeleteRequest request)
    {
        // Unlike the array overload, a missing id returns false instead of running the delete.
        var exists = await Db.ExistsAsync<MaterialGroupData>(x => x.Id == request.Id);
        if (!exists)
        {
            return new GenericBoolResponse()
            {
                Value = false
            };
        }

        return await Delete([request]);
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(MaterialGroupDataDeleteRequest[] requests)
    {
        if (requests == null || requests.IsEmpty())
        {
            throw new ArgumentNullException(nameof(requests));
        }

        // Returns true whether or not any of the ids matched a row.
        await Db.DeleteByIdsAsync<MaterialGroupData>(requests.Select(x => x.Id));
        return new GenericBoolResponse()
        {
            Value = true
        };
    }

    [RequiredRole("2")]
    public async Task<MaterialGroupData> Patch(MaterialGroupDataPatchRequest request)
    {
        if (request.Patch.IsNullOrEmpty())
        {
            throw new ArgumentNullException("request.Patch");
        }

        // Builds the patch against the stored row; the checks below look only at fields this patch
        // changed.
        var patch = await this.PatchObject<MaterialGroupData>(_userSessionProvider, request.Patch);

        // Group, material and update-tracking fields can't be changed through a patch.
        patch.CheckForDisallowedChanges(x => new
        {
            x.MaterialGroupId,
            x.MaterialId,
            x.UpdateResourceId,
            x.UpdateDate,
            x.UpdateType
        });

        if (patch.Changed(x => x.Name) && !patch.Current.Name.IsNullOrWhiteSpace())
        {
            // Only spaces are trimmed, so "  Pipe  " becomes "Pipe" while tabs stay.
            patch.Current.Name = patch.Current.Name.Trim(' ');
            if (patch.Current.Name.IsEmpty())
            {
                patch.Current.Name = null;
            }
        }

        if (patch.Changed(x => x.QuoteTransferType))
        {
            // The new value must be one of the values of enum 427 resolved through the enum
            // service.
            if (!((await ResolveAsync<List<wbEnum>>(new WBEnumRequest() {Id = WBEnumsEnum.ItemWorkType_427}))
                .Where(x => x.Value == patch.Current.QuoteTransferType).Any()))
            {
                throw new WorkBookServerException(patch.Current.QuoteTransferType + " is an invalid enum value for enum 427");
            }
        }

        // Cost, Sale and HoursPerUnit are rejected when set below zero; zero is accepted.
        if ((patch.Changed(x => x.Cost) && patch.Current.Cost < 0) ||
            (patch.Changed(x => x.Sale) && patch.Current.Sale < 0) ||
            (patch.Changed(x => x.HoursPerUnit) && patch.Current.HoursPerUnit < 0))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupDataInvalidValues_18758),
                MessageEnum.MaterialGroupDataInvalidValues_18758);
        }

        return await patch.Execute(false);
    }
    #endregion

    #region Icons and Colors
    /// <summary>
    /// Returns every stored day-type colour with no filter.
    /// </summary>
    public async Task<List<DayTypeColor>> Get(DayTypeColorsRequest request)
    {
        return await Db.SelectAsync<DayTypeColor>();
    }

    public async Task<DayTypeColor> Get(DayTypeColorRequest request)
    {
        // Looks up a single colour by its id.
        return await Db.SingleByIdAsync<DayTypeColor>(request.Id);
    }
    #endregion
    
    public async Task<List<CountryDTO>> Get(HolidayCountriesRequest request)
    {
        var query = Db.From<CountryDTO>();
        // Collects the distinct country ids that appear in holiday calendars; only countries with
        // at least one calendar row are returned.
        var subQuery = Db.From<HolidayCountryCalendar>();
        subQuery.Select(x => x.CountryId);
        List<int> countryIds = new List<int>(); 
        countryIds.AddRange(await Db.ColumnDistinctAsync<int>(subQuery));
        
        query.WBIn(x => x.Id, countryIds);
        return await Db.WBSelectAsync(query);
    }
    #endregion
}
