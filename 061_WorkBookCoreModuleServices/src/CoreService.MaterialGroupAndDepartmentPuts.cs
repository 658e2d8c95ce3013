/*
 * Stores material-to-group links, custom codes and departments, and returns each stored row.
 * PostMaterialGroup skips pairs that already exist, checks that every remaining group and material
 * id exists, copies each material's quote transfer type onto its request, bulk inserts the rest
 * and reads them back by their id pairs. The department Put checks settings access and that the
 * user is linked to the company with job access. It may then try to add to an Active Directory
 * group before inserting the department.
 */
using ARSoft.Tools.Net.Dns;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using WorkBook.Core.DataAccess.Repository;
using WorkBook.Core.DataAccess.Repository.Interface;
using WorkBook.Core.Logic;
using WorkBook.Core.Logic.Helper;
using WorkBook.Core.Logic.Repository;
using WorkBook.Core.Logic.Repository.Interface;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        public async Task<MaterialGroupData[]> PostMaterialGroup(MaterialGroupData[] requests)
        {
            // A null or empty array is rejected before any query runs.
            if (requests == null || requests.IsEmpty()) throw new ArgumentNullException(nameof(requests));

            // remove existing records to skip them
            var checkExistSql = this.Db.From<MaterialGroupData>().WBMultiIn(x => x.MaterialGroupId, x => x.MaterialId, requests.Select(x => new WBMultiIds { Id1 = x.MaterialGroupId, Id2 = x.MaterialId }));
            var alreadyExisingRecords = await this.Db.SelectAsync(checkExistSql);
            if (alreadyExisingRecords.Any())
            {
                // Tuple compares by value, so Contains matches on the two ids rather than on
                // object identity.
                var existSet = new HashSet<Tuple<int, int>>();
                foreach (var x in alreadyExisingRecords)
                {
                    existSet.Add(new Tuple<int, int>(x.MaterialGroupId, x.MaterialId));
                }

                // For example, requests (1,5) and (1,6) with (1,5) already stored leave only (1,6)
                // to insert.
                requests = requests.Where(x => !existSet.Contains(new Tuple<int, int>(x.MaterialGroupId, x.MaterialId))).ToArray();
            }

            // Distinct lets the counts below equal one row per id, so the same id repeated across
            // requests does not cause a false mismatch.
            var mgIds = requests.Select(x => x.MaterialGroupId).Distinct();
            var matIds = requests.Select(x => x.MaterialId).Distinct();

            // check invalid group id found
            var groupIdSql = this.Db.From<MaterialGroup>().WBIn(x => x.Id, mgIds);
            // For example, requested group ids {3,4} with only 3 stored give a count of 1 against
            // 2, and the request fails.
            if ((await this.Db.WBCountAsync(groupIdSql)) != mgIds.Count()) throw new WorkBookServerException("One or more request has invalid group Ids");

            // check invalid material id found
            var matSql = this.Db.From<MaterialTypedDTO>().WBIn(x => x.Id, matIds);
            var mats = (await this.Db.SelectAsync(matSql)).ToDictionary(x => x.Id);
            if (mats.Count() != matIds.Count()) throw new WorkBookMessageException(this.GetMessage(MessageEnum.DataNotFound), MessageEnum.DataNotFound);
            // The count check above means every MaterialId is a dictionary key here. A null
            // QuoteTransType is stored as 0.
            foreach (var r in requests) r.QuoteTransferType = mats[r.MaterialId].QuoteTransType ?? 0;


            await this.Db.BulkInsertAsync(requests.ToList());

            // directly get inserted data
            var resultSql = this.Db.From<MaterialGroupData>().WBMultiIn(x => x.MaterialGroupId, x => x.MaterialId, requests.Select(x => new WBMultiIds { Id1 = x.MaterialGroupId, Id2 = x.MaterialId }));
            // The rows are read back by their id pairs, so the result holds values set by the
            // database. Pairs skipped as already existing are not returned.
            var result = (await this.Db.SelectAsync(resultSql));
            return result.ToArray();
        }

        public async Task<CustomCode> Put(CustomCodeInsertRequest request)
        {
            // PutCustomCode returns the new id, which is used to load the stored record.
            var id = await this.PutCustomCode(request);
            return await this.Db.SingleByIdAsync<CustomCode>(id);
        }

        public async Task<Department> Put(Department request)
        {
            // Settings access is checked first, then membership in the company with AllowJobAccess
            // set for the current user.
            await this.CheckAccessToSettings(new int?(request.CompanyId), true);
            var companyQuery = this.Db.From<EmployeeCompany>().Where(x => x.CompanyId == request.CompanyId && x.EmployeeId == this.UserSession.UserId && x.AllowJobAccess == true);
            if (!await this.Db.ExistsAsync(companyQuery))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.USER_IS_NOT_CONNECTED_TO_COMPANY), MessageEnum.USER_IS_NOT_CONNECTED_TO_COMPANY);

            // A null AddToADGroup counts as false, and Active Directory is skipped.
            if (request.AddToADGroup.GetValueOrDefault())
            {
                if (request.ADGroup.IsEmpty()) throw new WorkBookMessageException(this.GetMessage(MessageEnum.NoActiveDirectoryGroup), MessageEnum.NoActiveDirectoryGroup);

                var access = await this.GetActiveDirectoryAccess();
                if (access == null) throw new WorkBookMessageException(this.GetMessage(MessageEnum.NoActiveDirectorySettings), MessageEnum.NoActiveDirectorySettings);

                // ADGroupType defaults to "security" when not given.
                var addMember = await this.ADToDepartment(request.ADGroup, request.ADGroupType ?? "security");
                // A failed add is only logged, and the department is still inserted.
                if (addMember == false)
                {
                    var logger = this.GetLogger<CoreService>();
                    logger.LogInformation($"Failed to Add {request.Name} to AD Group");
                }
            }

            // selectIdentity returns the generated id, which is then used to reload the full row.
            var id = await this.Db.InsertAsync(request, selectIdentity: true);
            return await this.Db.SingleByIdAsync<Department>(id);
        }
    }
}
