/*
 * Serves dimension structures and their reference configurations from the database through
 * OrmLite. A list request either loads every structure or, when it carries a defined reference
 * key, first loads that key's configuration and builds a filtered query from the configured column
 * names. Any structure whose Id is above 10 has its Name replaced by the description of the
 * matching DimensionStructureType enum entry, resolved through another service. Configuration
 * lookups reject the NULL key and undefined keys before querying.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using System.Linq;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
// using WorkBook.Dimension.Module.Filter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Dimension.Module.Filter.StructureFilter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Dimension.Module.ServiceExtensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.DataAccess.DataAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Dynamic; (namespace held by no part)
// using ServiceStack.Script; (namespace held by no part)
using System.Dynamic;
using WorkBook.RestEngine.Shared;
using System.Data;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.Constants;

namespace WorkBook.Dimension.Module.Services
{
    [Authenticate]
    public class DimensionStructureService : WorkBookService
    {
        #region GET
        public async Task<List<DimensionStructure>> Get(AllDimensionStructuresRequest request)
        {
            List<DimensionStructure> dimensionStructures = new List<DimensionStructure>();

            // A missing key, or an integer that is not a DimensionReferenceKey member, falls
            // through to the unfiltered branch and returns every structure.
            if (request.ReferenceKey.HasValue && Enum.IsDefined(typeof(DimensionReferenceKey), request.ReferenceKey))
            {
                var dialectProvider = OrmLiteConfig.GetDialectProvider(Db);
                // The configuration Get below throws for the NULL key or a key with no stored row,
                // so those errors reach the caller instead of an empty list.
                var dimensionConfiguration = await Get(new DimensionReferenceConfigurationRequest() { Id = (DimensionReferenceKey)request.ReferenceKey });

                dimensionStructures = await Get(new DimensionStructureInternalRequest() { DimensionConfiguration = dimensionConfiguration });
            }
            else
            {
                var query = Db.From<DimensionStructure>();

                dimensionStructures = await Db.SelectAsync<DimensionStructure>(query);
            }

            // Keyed by enum Value so that a structure Id can index it directly; ToDictionary
            // throws if two entries share a Value.
            var names = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.DimensionStructureType })).ToDictionary(x => x.Value, x => x.Description);
            // Structures with Id 10 or below keep the Name stored in their row.
            foreach (var dimensionStructure in dimensionStructures.Where(x => x.Id > 10))
            {
                // Every structure with Id above 10 must have an enum entry, otherwise the indexer
                // throws KeyNotFoundException.
                dimensionStructure.Name = names[dimensionStructure.Id];
            }

            return dimensionStructures;
        }

        public async Task<DimensionStructure> Get(DimensionStructureRequest request)
        {
            // SingleByIdAsync yields null for an unknown Id, and that null is returned unchanged
            // without an enum lookup.
            var dimensionStructure = await Db.SingleByIdAsync<DimensionStructure>(request.Id);

            if (dimensionStructure != null && dimensionStructure.Id > 10)
            {
                dimensionStructure.Name = (await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.DimensionStructureType, Value = dimensionStructure.Id })).Description;
            }

            return dimensionStructure;
        }

        public async Task<List<DimensionStructure>> Get(DimensionStructureInternalRequest request)
        {
            var dialectProvider = OrmLiteConfig.GetDialectProvider(Db);
            var query = Db.From<DimensionStructure>();
            var wheres = new List<string>();
            // Column names come from the configuration row and are quoted by the dialect provider,
            // not passed as parameters. With reference column RefCol and normalized column NormCol
            // the filter becomes (RefCol IS NOT NULL OR NormCol = 1).
            if (!string.IsNullOrEmpty(request.DimensionConfiguration.ReferenceColumnName))
            {
                wheres.Add($"{dialectProvider.GetQuotedColumnName(request.DimensionConfiguration.ReferenceColumnName)} IS NOT NULL");
            }
            if (!string.IsNullOrEmpty(request.DimensionConfiguration.NormalizedColumnName))
            {
                wheres.Add($"{dialectProvider.GetQuotedColumnName(request.DimensionConfiguration.NormalizedColumnName)} = 1");
            }
            // With neither column configured there is nothing to filter on, so the method fails
            // rather than return every structure.
            if (wheres.Count == 0)
            {
                throw new WorkBookServerException($"Dimension configuration error: Reference key {request.DimensionConfiguration.Id} has neither reference column nor normalized column defined");
            }
            // The conditions are joined with OR, so a structure qualifies if it has a value in the
            // reference column or is flagged in the normalized column. Parentheses keep the OR
            // group together before the optional filter is ANDed on.
            query.UnsafeWhere("(" + string.Join(" OR ", wheres) + ")");
            // Only a null OptionalColumnName skips the filter; when it applies, it keeps only rows
            // whose optional column is nonzero.
            if (request.OnlyOptional && request.DimensionConfiguration.OptionalColumnName != null)
            {
                query.UnsafeWhere($"{dialectProvider.GetQuotedColumnName(request.DimensionConfiguration.OptionalColumnName)} <> 0");
            }

            // Results come back in ascending Id order.
            query.OrderBy(x => x.Id);

            return await Db.SelectAsync<DimensionStructure>(query);
        }

        #endregion

        #region GET PIVOT TABLE AND STRUCTURES LIST CONFIGURATION

        public async Task<List<DimensionReferenceConfiguration>> Get(DimensionReferenceConfigurationsRequest request)
        {
            var query = Db.From<DimensionReferenceConfiguration>();

            return await Db.SelectAsync<DimensionReferenceConfiguration>(query);
        }

        public async Task<DimensionReferenceConfiguration> Get(DimensionReferenceConfigurationRequest request)
        {
            // A value cast from an integer outside the enum is rejected here along with the
            // explicit NULL member.
            if (request.Id == DimensionReferenceKey.NULL || !Enum.IsDefined(typeof(DimensionReferenceKey), request.Id))
            {
                throw new ArgumentException("Invalid reference key");
            }
            var dimensionConfiguration = await Db.SingleByIdAsync<DimensionReferenceConfiguration>(request.Id);
            // The key is a valid enum value, but no configuration row has been stored for it.
            if (dimensionConfiguration == null)
            {
                throw new ArgumentOutOfRangeException("request.ReferenceKey");
            }

            return dimensionConfiguration;
        }

        #endregion
    }
}
