/*
 * Finds the custom codes that match a batch of filter requests and returns them as visualization
 * rows, limited to resources the caller may access. Each request is sorted by which of
 * ReferenceId, ReferenceType and CodeId it sets, and one light query per non-empty group collects
 * matching code ids. Project, site and company references from those codes are then passed through
 * an access-filter request, and the job ids from a job expression request are added. A final
 * joined query keeps only the collected codes whose (ReferenceType, ReferenceId) pair is among the
 * allowed ones.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Security.AccessControl;
using System.Security.Cryptography;
using WorkBook.Core.Logic.Extensions;
using WorkBook.Core.Module.Services.Extensions;
using WorkBook.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.MaterialGrade;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.Core.Upload;
using WorkBook.Utility.Abstractions.Interfaces.Logic.Core;
using State = WorkBook.Shared.ServiceModel.DTO.Core.State;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Responses.Core.Import;
using WorkBook.Shared.ServiceModel.DTO.Project;
using WorkBook.Shared.ServiceModel.DTO.Company;
using WorkBook.Shared.Enums;
using System.Collections.Concurrent;
using WorkBook.Shared.ServiceModel.DTO.JobEvent;
using WorkBook.Core.Logic.SVG;
using WorkBook.Shared.ServiceModel.DTO.Core.Document;
using WorkBook.Shared.Media.Extensions;
using WorkBook.Shared.Media.Models;
using WorkBook.Shared.Media.Services.Responses;
using IO = System.IO;
using Net = System.Net;
using WorkBook.Shared.ServiceModel.DTO.Core.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Resource;
using WorkBook.Shared.ServiceModel.DTO.Itp;
using WorkBook.Utility.Shared.Extensions;
using static WorkBook.Shared.ServiceModel.ServiceHelpers;
using WorkBook.Shared.ServiceModel.Requests;
using Resource = WorkBook.Shared.Constants.Resource;
using WorkBook.Resources.Logic.Extensions;
using WorkBook.License.Shared.Services;
using WorkBook.Utility.Shared;
using WorkBook.Resources.Logic.Plot;
using WorkBook.Shared.ServiceModel.DTO.Core.FileSystem;
using WorkBook.Shared.ServiceModel.DTO.Itp.InspectionPlanWorkItem;
using WorkBook.Shared.ServiceModel.DTO.Itp.InspectionPlanTest;
using Task = System.Threading.Tasks.Task;


namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class CoreService : WorkBookService
    {
        #region 8. Custom Code Services

        /// <summary>Returns all custom codes which reference any of the references passed. ArgumentNullException is thrown to the client if requests
        /// parameter null. ArgumentOutOfRangeException is thrown to the client if requests parameter length is 0. </summary>
        /// <param name="requests">List of request parameters. </param>
        /// <returns>List of custom code visualizations.</returns>
        public async System.Threading.Tasks.Task<List<CustomCodeVisualization>> Any(CustomCodesVisualizationRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            if (requests.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(requests), "You must request atleast one project");

            // Portal users get Unauthorized unless the PortalPermissions system variable is true;
            // other users pass this check.
            if (UserSession.PortalUser && !GetSystemVariable<bool>(SystemVariableEnum.PortalPermissions))
                throw new WorkBookMessageException(GetMessage(MessageEnum.Unauthorized), MessageEnum.Unauthorized);


            // Set by any request that has none of the three ids. A single such request anywhere in
            // the batch makes the whole call skip the grouped queries and the code-id filter
            // below.
            var itemIdsOnly = false;
            var codes = new List<CustomCode>();
            var referenceIds = new List<int>();
            var referenceTypes = new List<int>();
            var codeIds = new List<int>();
            // Each WBMultiIds list holds ids in the same order as the column selectors passed to
            // WBMultiIn later. For example, referencesAndTypes stores (ReferenceId, ReferenceType)
            // and codeAndTypes stores (ReferenceType, CodeId).
            var referencesAndTypes = new List<WBMultiIds>();
            var referencesAndCode = new List<WBMultiIds>();
            var codeAndTypes = new List<WBMultiIds>();
            var refAndTypeAndCodes = new List<WBMultiIds>();

            // The checks run from most specific to least, and each match ends with continue, so
            // every request lands in exactly one group. For example, {ReferenceId=5,
            // ReferenceType=2} goes to referencesAndTypes, {CodeId=9} goes to codeIds, and {} sets
            // itemIdsOnly.
            foreach (var request in requests)
            {
                if (request.ReferenceId != null && request.ReferenceType != null && request.CodeId != null)
                {
                    refAndTypeAndCodes.Add(new WBMultiIds
                    {
                        Id1 = request.ReferenceId,
                        Id2 = request.ReferenceType,
                        Id3 = request.CodeId
                    });
                    continue;
                }

                if (request.ReferenceId != null && request.ReferenceType != null)
                {
                    referencesAndTypes.Add(new WBMultiIds
                    {
                        Id1 = request.ReferenceId,
                        Id2 = request.ReferenceType
                    });
                    continue;
                }

                if (request.ReferenceId != null && request.CodeId != null)
                {
                    referencesAndCode.Add(new WBMultiIds
                    {
                        Id1 = request.ReferenceId,
                        Id2 = request.CodeId
                    });
                    continue;
                }

                if (request.ReferenceType != null && request.CodeId != null)
                {
                    codeAndTypes.Add(new WBMultiIds
                    {
                        Id1 = request.ReferenceType,
                        Id2 = request.CodeId
                    });
                    continue;
                }

                if (request.ReferenceId != null)
                {
                    referenceIds.Add(request.ReferenceId.Value);
                    continue;
                }

                if (request.ReferenceType != null)
                {
                    referenceTypes.Add(request.ReferenceType.Value);
                    continue;
                }

                if (request.CodeId != null)
                {
                    codeIds.Add(request.CodeId.Value);
                    continue;
                }

                // Reached only when ReferenceId, ReferenceType and CodeId are all null.
                itemIdsOnly = true;
            }

            // Each group gets its own query, and the rows are appended to codes. A code matched by
            // two groups can therefore appear twice in the list.
            if (!itemIdsOnly)
            {
                if (refAndTypeAndCodes.Count > 0)
                {
                    var query3 = Db.From<CustomCode>();
                    query3.PrefixFieldWithTableName = true;
                    // Only Id, ReferenceType and ReferenceId are read here. Id feeds the final
                    // filter, and the reference pair feeds the access check, so the other
                    // CustomCode members of these rows stay unset.
                    query3.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    // Matches rows whose three columns equal one of the stored (ReferenceId,
                    // ReferenceType, CodeId) tuples as a whole, rather than testing each column on
                    // its own.
                    query3.WBMultiIn(x => x.ReferenceId, x => x.ReferenceType, x => x.CodeId, refAndTypeAndCodes);
                    codes.AddRange(await Db.WBSelectAsync(query3));
                }

                if (referencesAndTypes.Count > 0)
                {
                    var query5 = Db.From<CustomCode>();
                    query5.PrefixFieldWithTableName = true;
                    query5.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query5.WBMultiIn(x => x.ReferenceId, x => x.ReferenceType, referencesAndTypes);
                    codes.AddRange(await Db.WBSelectAsync(query5));
                }

                if (referencesAndCode.Count > 0)
                {
                    var query4 = Db.From<CustomCode>();
                    query4.PrefixFieldWithTableName = true;
                    query4.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query4.WBMultiIn(x => x.ReferenceId, x => x.CodeId, referencesAndCode);
                    codes.AddRange(await Db.WBSelectAsync(query4));
                }

                if (codeAndTypes.Count > 0)
                {
                    var query3 = Db.From<CustomCode>();
                    query3.PrefixFieldWithTableName = true;
                    query3.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query3.WBMultiIn(x => x.ReferenceType, x => x.CodeId, codeAndTypes);
                    codes.AddRange(await Db.WBSelectAsync(query3));
                }

                if (referenceIds.Count > 0)
                {
                    var query3 = Db.From<CustomCode>();
                    query3.PrefixFieldWithTableName = true;
                    query3.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query3.WBIn(x => x.ReferenceId, referenceIds);
                    codes.AddRange(await Db.WBSelectAsync(query3));
                }


                if (referenceTypes.Count > 0)
                {
                    var query3 = Db.From<CustomCode>();
                    query3.PrefixFieldWithTableName = true;
                    query3.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query3.WBIn(x => x.ReferenceType, referenceTypes);
                    codes.AddRange(await Db.WBSelectAsync(query3));
                }

                if (codeIds.Count > 0)
                {
                    var query3 = Db.From<CustomCode>();
                    query3.PrefixFieldWithTableName = true;
                    query3.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
                    query3.WBIn(x => x.CodeId, codeIds);
                    codes.AddRange(await Db.WBSelectAsync(query3));
                }

            }

            // Collects the (level, resource id) pairs that the final query is allowed to return.
            var resourceIds = new List<WBMultiIds>();

            // Only project, site and company codes go through the access filter. The ids it
            // returns are put into a hash set for the membership test below. When itemIdsOnly is
            // true, codes is empty, so this list is empty.
            var resources = (await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
            {
                ResourceIds = codes.Where(x => x.ReferenceType == (int)CustomCodeLevel.Project || x.ReferenceType == (int)CustomCodeLevel.Site || x.ReferenceType == (int)CustomCodeLevel.Company).Select(x => x.ReferenceId).ToList(),
            })).ToWBHashSet();

            // A pair is kept only if its reference id came back from the access filter. The pair
            // is stored as (ReferenceType, ReferenceId), the column order used at the final
            // WBMultiIn.
            resourceIds.AddRange(codes.Where(x => (x.ReferenceType == (int)CustomCodeLevel.Project || x.ReferenceType == (int)CustomCodeLevel.Site || x.ReferenceType == (int)CustomCodeLevel.Company) && resources.Contains(x.ReferenceId)).ToList().Select(x => new WBMultiIds
            {
                Id1 = x.ReferenceType,
                Id2 = x.ReferenceId,
            }).ToList());

            // Job-level access comes from a separate expression request rather than from codes.
            // Every job that expression returns is allowed, whether or not a collected code points
            // at it.
            var jobIds = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            // OrmLite's Select changes the expression itself, so the result can be discarded. It
            // narrows the expression to the Id column so the typed select below returns plain
            // ints.
            jobIds.Select(x => x.Id);

            // Each job becomes the pair (ResourceLevelEnum.Job, job id) and joins the list of
            // allowed pairs.
            resourceIds.AddRange((await Db.WBSelectAsync<Job, int>(jobIds)).Select(x => new WBMultiIds
            {
                Id1 = (int)ResourceLevelEnum.Job,
                Id2 = x,
            }).ToList());

            // The inner join to CustomCodeType drops codes whose CodeId has no type row. The left
            // join brings in job columns only for codes at the CustomCodeLevel.Job level.
            var query1 = Db.From<CustomCode>();
            query1.Join<CustomCodeType>((code, type) => code.CodeId == type.Id);
            query1.LeftJoin<Job>((code, job) => code.ReferenceId == job.Id && code.ReferenceType == (int)CustomCodeLevel.Job);
            query1.PrefixFieldWithTableName = true;
            // When itemIdsOnly is true there is no id filter. The result is then every code whose
            // reference pair is allowed, which in that case means the job pairs only.
            if (!itemIdsOnly)
                query1.WBIn(x => x.Id, codes.Select(x => x.Id));
            // This pair filter is what enforces access for every path, since resourceIds holds
            // only filtered project, site and company references plus the job ids.
            query1.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, resourceIds);


            // The joined rows are projected into CustomCodeVisualization by the WBSelectAsync
            // extension.
            return await Db.WBSelectAsync<CustomCode, CustomCodeVisualization>(query1);
        }
        #endregion
    }
}
