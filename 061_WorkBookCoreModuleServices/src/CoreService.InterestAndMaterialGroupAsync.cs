/*
 * Serves interest records, custom-code queries and material-group patches for the core service,
 * using OrmLite on the shared Db connection. Interest reads go straight to their table. The
 * custom-code method does not run its query. Instead it returns a SqlExpression filtered by the
 * request's optional fields and by (type, id) pairs gathered from resources, jobs and companies,
 * some of them through other resolved services. The material-group patch hands a partly filled
 * entity to Dator in the Patched state and then rereads the row.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.RestEngine.FieldValidation.Toggler;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Search;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Accounts;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Tag;
using WorkBook.Shared.ServiceModel.DTO.Core.TaxRateCode;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core.TaxRateCode;


namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Changes nothing, and only returns the Interest whose key equals request.Id.
        /// </summary>
        public async Task<Interest> PatchAsync(InterestRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            return await Db.SingleByIdAsync<Interest>(request.Id);
        }

        public async Task<List<Interest>> GetAsync(InterestsRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            return await Db.SelectAsync<Interest>();
        }

        /// <summary>
        /// Builds the custom-code query without executing it, so the caller can extend or run it.
        /// </summary>
        public async Task<SqlExpression<CustomCode>> GetAsync(ICustomCodesRequest request)
        {
            var sql = Db.From<CustomCode>();
            // Qualifies each column with its table name, so the filters stay unambiguous if the
            // caller joins other tables.
            sql.PrefixFieldWithTableName = true;
            if (request.ReferenceId.HasValue)
                sql.Where(x => x.ReferenceId == request.ReferenceId);
            if (request.ReferenceType.HasValue)
                sql.Where(x => x.ReferenceType == request.ReferenceType);
            if (request.CodeId.HasValue)
                sql.Where(x => x.CodeId == request.CodeId);

            // idcheck holds pairs where Id1 is matched against ReferenceType and Id2 against
            // ReferenceId. lookUpId is the Id1 given to each resource id.
            var idcheck = new List<WBMultiIds>();
            var resourceTypes = new List<int>();
            var lookUpId = 1;
            if (request.ReferenceType == 1)
            {
                resourceTypes.Add(3);
            }
            else if (request.ReferenceType == 4 && request.ReferenceId.HasValue)
            {
                // Loads the referenced resource to read its TypeId. The allowed resources are then
                // those of the same type, tagged 4.
                var resource = await ResolveAsync<global::WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(new global::WorkBook.Shared.ServiceModel.Requests.Resources.ResourceRequest {Id = request.ReferenceId.Value});
                resourceTypes.Add((int) resource.TypeId);

                lookUpId = 4;
            }

            if (resourceTypes.Count > 0)
            {
                var resIds = await ResolveAsync<List<int>>(new global::WorkBook.Shared.ServiceModel.Requests.Resources.ResourceIdsRequest() { ResourceType =  resourceTypes}, "POST");
                
                // For example, ReferenceType 1 with resource ids 7 and 9 gives the pairs (1,7) and
                // (1,9).
                idcheck.AddRange(resIds.Select(x => new WBMultiIds { Id1 = lookUpId, Id2 = x }));
            }

            var jobSql = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest(), "GET");
            // Narrows the job query to the Id column, so WBSelectAsync yields ints.
            jobSql.Select(x => x.Id);

            var jsql = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(jobSql);
            idcheck.AddRange(jsql.Select(x => new WBMultiIds { Id1 = 2, Id2 = x }));

            var companySql = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>();
            companySql.Select(x => x.Id);

            // ColumnDistinctAsync returns each company id once, so no pair is duplicated.
            var csql = await Db.ColumnDistinctAsync<int>(companySql);
            idcheck.AddRange(csql.Select(x => new WBMultiIds { Id1 = 3, Id2 = x }));

            // Whatever the request asks for, rows are limited to the collected pairs.
            sql.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, idcheck);

            return sql;
        }

        public async Task<MaterialGroup> PatchAsync(MaterialGroupPatchRequest request)
        {
            var data = new MaterialGroup() { Id = request.Id, DefaultMaterialId = request.DefaultMaterialId, Description = request.Description, Name = request.Name };
            // Only Id, DefaultMaterialId, Description and Name are set on the entity passed in the
            // Patched state.
            var patcher = await Dator.ResolveAsync(Db, data, TogglerState.Patched);

            // Rereads the row by id, so the caller gets the stored values rather than the partial
            // entity.
            return await Db.SingleByIdAsync<MaterialGroup>(request.Id);
        }
    }
}
