/*
 * Copies one access role's setup onto another access role: its group structure links, its access
 * request links and its per-structure access overrides. Post checks the source role and calls
 * CopyAccessStructure. That method checks both roles and runs the chosen copies inside one
 * CreateTransactionAsync call. Each copy reads the source role's rows and writes them to the
 * target role. When called from Post, group links are always copied, while requests and overrides
 * are copied only when the request asks for them.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Core.Module.Logic; (namespace held by no part)
// using WorkBook.Core.Module.System; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WBUserType = WorkBook.Shared.Constants.UserType;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class AccessService : WorkBookService
    {
        #region Private Functions
        /// <summary>
        /// Groups and requests are copied by replacing the target's matching rows. Overrides only
        /// change the access on rows the target role already has and add no new rows.
        /// </summary>
        private async Task CopyAccessStructure(int fromAccessRoleId, int toAccessRoleId,
                                         bool copyGroups, bool copyRequests, bool copyOverrides)
        {
            var fromAccessRole = await Db.SingleByIdAsync<ApplicationAccessRole>(fromAccessRoleId);
            if (fromAccessRole == null)
                throw new WorkBookServerException("Invalid fromAccessRoleId");

            // The target role is loaded rather than just checked because its UserType decides
            // which group structures may be copied.
            var toAccessRole = await Db.SingleByIdAsync<ApplicationAccessRole>(toAccessRoleId);
            if(toAccessRole == null)
                throw new WorkBookServerException("Invalid toAccessRoleId");

            await CreateTransactionAsync(async () =>
            {
                #region Copy Groups

                if (copyGroups)
                {
                    //Get all Structure Ids for the access role that are affected and selected user type
                    var structureExp = Db.From<ApplicationAccessRoleApplicationGroupStructure>();

                    structureExp.Join<ApplicationAccessRoleApplicationGroupStructure, ApplicationGroupStructure>((aarags, ags) => aarags.ApplicationGroupStructureId == ags.Id)
                            .Where<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == fromAccessRoleId);

                    // Narrows the copied links to structures open to the target's user type; for
                    // example, a Basic target receives only structures with BasicUserAccess set.
                    // Any other UserType adds no filter, so every link of the source role is
                    // copied.
                    switch (toAccessRole.UserType)
                    {
                        case (int)WBUserType.Advanced:
                            structureExp.Where<ApplicationGroupStructure>(x => x.AdvancedUserAccess == true);
                            break;
                        case (int)WBUserType.Basic:
                            structureExp.Where<ApplicationGroupStructure>(x => x.BasicUserAccess == true);
                            break;
                        case (int)WBUserType.Portal:
                            structureExp.Where<ApplicationGroupStructure>(x => x.PortalUserAccess == true);
                            break;
                    }
                    var fromAccess = await Db.SelectAsync<ApplicationAccessRoleApplicationGroupStructure>(structureExp);

                    //Delete existing records
                    var deleteArgs = await Db.ColumnAsync<int>(Db.WBFrom<ApplicationAccessRoleApplicationGroupStructure>()
                                                    .Where(x => x.ApplicationAccessRoleId == toAccessRoleId)
                                                    .WBIn(x => x.ApplicationGroupStructureId, fromAccess.Select(y => y.ApplicationGroupStructureId), default)
                                                    .Select(x => x.Id)
                                                );
                    // Only the target's links to the structures about to be inserted are removed,
                    // so the target keeps its links to any other structures.
                    await Db.WBDeleteByIdsAsync<ApplicationAccessRoleApplicationGroupStructure>(deleteArgs, false);

                    //Insert Selected Access (saves having to do checking inbetween)
                    foreach (var gs in fromAccess)
                    {
                        // The selected source rows become the new rows by being pointed at the
                        // target role before the bulk insert.
                        gs.ApplicationAccessRoleId = toAccessRoleId;
                    }
                    await Db.BulkInsertAsync<ApplicationAccessRoleApplicationGroupStructure>(fromAccess);
                }
                #endregion

                #region Copy Access Requests

                if (copyRequests)
                {
                    // Unlike group links, request links are not filtered by user type; every
                    // request link of the source role is copied.
                    var quickRequestsExp = Db.From<ApplicationAccessRoleAccessRequest>();
                    quickRequestsExp.Where<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == fromAccessRoleId);
                    var quickRequests = await Db.SelectAsync<ApplicationAccessRoleAccessRequest>(quickRequestsExp);

                    // The target's rows for the copied requests are cleared first, so repeating a
                    // copy does not add the same requests again.
                    var copiedRequestIds = quickRequests.Select(x => x.AccessRequestId).ToList();
                    await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == toAccessRoleId && copiedRequestIds.Contains(x.AccessRequestId));
                    foreach (var qr in quickRequests)
                    {
                        qr.ApplicationAccessRoleId = toAccessRoleId;
                    }
                    await Db.BulkInsertAsync(quickRequests);
                }
                #endregion

                #region Copy Overrides

                if (copyOverrides)
                {
                    var overrideExp = Db.From<ApplicationStructureAccess>();
                    overrideExp.Where<ApplicationStructureAccess>(x => x.AccessRoleId == fromAccessRoleId);
                    var overrides = await Db.SelectAsync<ApplicationStructureAccess>(overrideExp);

                    // ToDictionary throws if the source role has two overrides with the same
                    // StructureId, which fails the whole copy.
                    var copyDictionary = overrides.ToDictionary(x => x.StructureId, x => x.Access); //Use a dictionary for faster lookups

                    var destinationStructureExp = Db.From<ApplicationStructureAccess>();
                    destinationStructureExp.Where<ApplicationStructureAccess>(x => x.AccessRoleId == toAccessRoleId);
                    var destinationStructure = await Db.SelectAsync<ApplicationStructureAccess>(destinationStructureExp);

                    // Target rows whose StructureId has no source override keep their current
                    // Access. Source overrides for structures the target has no row for are not
                    // carried over.
                    foreach (var ss in destinationStructure)
                    {
                        //We have a match, copy the access to the destination
                        if (copyDictionary.ContainsKey(ss.StructureId))
                        {
                            ss.Access = copyDictionary[ss.StructureId];
                        }
                    }

                    //Now turn that into a multiidoperation & execute
                    var update = destinationStructure.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.Access });
                    // Every target row, changed or not, is sent as an (Id, Access) pair in the
                    // table parameter, and the WHERE clause writes only the rows whose value
                    // differs, comparing nulls as -1. For example, target row 40 for structure 5
                    // with null Access and a source override of 2 is updated, while a row with no
                    // matching override equals its own pair and is skipped.
                    await Db.Exec(async dbCmd =>
                     {
                         var provider = OrmLiteConfig.GetDialectProvider(Db);
                         dbCmd.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("param", update));
                         // The brace placeholders are replaced with the dialect provider's table
                         // and column names so the raw SQL matches the mapped schema.
                         dbCmd.CommandText = @"  UPDATE {ApplicationStructureAccess} 
                                                SET {Access} = t.Id2
                                                FROM {ApplicationStructureAccess}
                                                INNER JOIN #param as t
                                                ON t.Id1 = {Id}
                                                WHERE ISNULL({Access}, -1) <> ISNULL(t.Id2, -1)"
                                                .Replace("{ApplicationStructureAccess}", provider.Table<ApplicationStructureAccess>())
                                                .Replace("{Access}", provider.Column<ApplicationStructureAccess>(x => x.Access))
                                                .Replace("{Id}", provider.Column<ApplicationStructureAccess>(x => x.Id));
                         await dbCmd.ExecNonQueryAsync();
                     });
                }
                #endregion
            });
        }
        #endregion

        #region Post Functions
        [RequiredRole("1")]
        public async Task<bool> Post(ApplicationAccessCopyRequest request)
        {
            // The source role is checked here and again inside CopyAccessStructure. The target
            // role is checked only there.
            var copyFromAccessRoleExists = await Db.ExistsAsync<ApplicationAccessRole>(x => x.Id == request.CopyFromAccessRoleId);
            if (!copyFromAccessRoleExists)
                throw new WorkBookServerException("Invalid CopyFromAccessRoleId");

            // A null CopyRequests or CopyOverrides counts as false.
            await CopyAccessStructure(request.CopyFromAccessRoleId, request.AccessRoleId, true,
                        request.CopyRequests.GetValueOrDefault(), request.CopyOverrides.GetValueOrDefault());

            // Returns true once the copy completes; failures surface as exceptions rather than as
            // false.
            return true;
        }
        #endregion

        #region Get Functions

        #endregion
    }
}
