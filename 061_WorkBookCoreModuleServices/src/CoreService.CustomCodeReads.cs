/*
 * Read-only endpoints for custom code records, their types, their references, job creations and
 * visualizations, each building an OrmLite query on the shared Db connection and returning the
 * rows. The two single-record reads of a custom code or visualization pass the loaded record's
 * ReferenceType and ReferenceId to CheckCustomCode before returning it. That call is skipped when
 * no row matches, and null is returned. The list reads add optional filters to one query object.
 * The visualization list also applies paging and a parameterized filter taken from the request's
 * search parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Search.Base;
using WorkBook.Shared.ServiceModel.Search.Base.Filter;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        #region Custom Code

        #region CustomCode

        public async Task<CustomCode> Get(CustomCodeRequest request)
        {
            var item = await Db.SingleByIdAsync<CustomCode>(request.Id);
            if (item is not null)
            {
                await CheckCustomCode(item.ReferenceType, item.ReferenceId);
            }
            return item;
        }
        #endregion

        #region CustomCodeVisualization

        public async Task<CustomCodeVisualization> Get(CustomCodeVisualizationRequest request)
        {
            // Inner join on CodeId, so a code whose CodeId matches no CustomCodeType yields no row
            // and the method returns null; the joined columns are read into
            // CustomCodeVisualization.
            var query = Db.From<CustomCode>()
                .Join<CustomCodeType>((code, type) => code.CodeId == type.Id)
                .Where(x => x.Id == request.Id);

            var item = await Db.SingleAsync<CustomCodeVisualization>(query);
            if (item is not null)
            {
                await CheckCustomCode(item.ReferenceType, item.ReferenceId);
            }
            return item;
        }
        #endregion

        #region CustomCodeType

        public async Task<List<CustomCodeType>> Get(CustomCodeTypesRequest request)
        {
            var query = Db.From<CustomCodeType>();
            if (request.ReferenceType != null)
            {
                // The result is not reassigned because OrmLite's Join and Where change this query
                // object in place. Only types with a reference of the requested kind are kept, and
                // a type with several such references can appear once per matching reference.
                query
                    .Join<CustomCodeReference>((type, reference) => type.Id == reference.CustomCodeTypeId)
                    .Where<CustomCodeReference>(x => x.ReferenceType == request.ReferenceType);
            }
            // Sorting by name applies whether or not the reference filter was added.
            query.OrderBy(x => x.Name);

            var result = await Db.SelectAsync(query);
            return result;
        }

        public async Task<CustomCodeType> Get(CustomCodeTypeRequest request)
        {
            var result = await Db.SingleByIdAsync<CustomCodeType>(request.Id);
            return result;
        }
        #endregion

        #region CustomCodeReference

        public async Task<CustomCodeReference> Get(CustomCodeReferenceRequest request)
        {
            var result = await Db.SingleByIdAsync<CustomCodeReference>(request.Id);
            return result;
        }

        public async Task<List<CustomCodeReference>> Get(CustomCodeReferencesRequest request)
        {
            // With no ReferenceType every reference row is returned.
            var query = Db.From<CustomCodeReference>();
            if (request.ReferenceType != null)
            {
                query.Where(x => x.ReferenceType == request.ReferenceType);
            }

            var result = await Db.SelectAsync(query);
            return result;
        }

        public async Task<List<CustomCodeReference>> Get(CustomCodeReferenceByTypeRequest request)
        {
            var query = Db.From<CustomCodeReference>()
                .Where(x => x.CustomCodeTypeId == request.CustomCodeTypeId);

            if (request.ReferenceType != null)
            {
                // Chained Where calls are combined with AND, so both the type id and the reference
                // type must match.
                query.Where(x => x.ReferenceType == request.ReferenceType);
            }

            var result = await Db.SelectAsync(query);
            return result;
        }
        #endregion

        #region CustomCodeJobCreation

        public async Task<CustomCodeJobCreation> Get(CustomCodeJobCreationRequest request)
        {
            var result = await Db.SingleByIdAsync<CustomCodeJobCreation>(request.Id);
            return result;
        }

        public async Task<List<CustomCodeJobCreation>> Get(CustomCodeJobCreationsRequest request)
        {
            // No filter or paging, so every job creation row is returned.
            var query = Db.From<CustomCodeJobCreation>();

            var result = await Db.SelectAsync(query);
            return result;
        }

        #endregion

        #region CustomCodeVisualizations

        public async Task<List<CustomCodeVisualization>> Get(CustomCodeVisualizationsRequest request)
        {
            var searchParameter = request.SearchParameter;

            // Base query
            var query = Db.From<CustomCodeVisualization>();

            // Top and Offset
            if (searchParameter.Count > 0)
            {
                // OrmLite's Limit takes skip then rows: Offset 20 and Count 10 return rows 21 to
                // 30. A Count of zero or less leaves the result unlimited and the Offset is not
                // applied.
                query.Limit(searchParameter.Offset, searchParameter.Count);
            }

            // Filter
            if (searchParameter.Filter is not null)
            {
                var filter = new Filter(searchParameter.Filter);
                var queryParameters = new Dictionary<string, object>();
                foreach (var group in filter.Groups)
                {
                    foreach (var item in group.Items)
                    {
                        var parameterName = item.GetParameterName();
                        var parameterValue = item.GetValue();

                        // The key is the item's parameter name with "@" in front, so a name "p0"
                        // becomes "@p0".
                        var parameter = $"@{parameterName}";
                        // Dictionary.Add throws if two filter items produce the same parameter
                        // name.
                        queryParameters.Add(parameter, parameterValue);
                    }
                }

                if (filter.Query is not null && queryParameters is not null)
                {
                    // The filter's SQL text is added as a condition, together with the values
                    // collected from every group's items.
                    query.Where(filter.Query, queryParameters);
                }
            }

            var result = await Db.SelectAsync(query);
            return result;
        }

        #endregion

        #endregion
    }
}
