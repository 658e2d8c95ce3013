/*
 * Copies one access role's settings onto another in up to three independent parts, each chosen by
 * a flag. Group-structure links are kept only where the target's user type has access, and they
 * replace the target's links to the same structures. Request links are copied the same
 * delete-then-insert way. Overrides only overwrite values on target rows whose structure the
 * source also has.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.DTO.Core.Access;
using FennoRel.Shared.ServiceModel.DTO.Core.Navigation;
using FennoRel.Shared.ServiceModel.Requests.Core.Access;
using FennoRel.Shared.ServiceModel.Shared.DTO.Core;

namespace FennoRel.Core.Module.Services
{
    public partial class AccessService : FennoRelService
    {
        private async Task CopyAccessRole(int fromAccessRoleId,
            int toAccessRoleId,
            bool copyGroups,
            bool copyRequests,
            bool copyOverrides)
        {
            // The target role is loaded for its user type, which decides below which group
            // structures it may receive.
            var toAccessRole = await Db.SingleByIdAsync<ApplicationAccessRole>(toAccessRoleId);

            if (copyGroups)
            {
                var aaragsQuery = Db
                    .From<ApplicationAccessRoleApplicationGroupStructure>()
                    .Join<ApplicationAccessRoleApplicationGroupStructure, ApplicationGroupStructure>((aarags, ags) =>
                        aarags.ApplicationGroupStructureId == ags.Id)
                    .Where(x => x.ApplicationAccessRoleId == fromAccessRoleId);

                // A user type outside these three cases adds no filter, so every link of the
                // source role is copied.
                switch (toAccessRole.UserType)
                {
                    case UserType.AdvancedUser:
                        aaragsQuery.Where<ApplicationGroupStructure>(x => x.AdvancedUserAccess == true);
                        break;
                    case UserType.BasicUser:
                        aaragsQuery.Where<ApplicationGroupStructure>(x => x.BasicUserAccess == true);
                        break;
                    case UserType.PortalUser:
                        aaragsQuery.Where<ApplicationGroupStructure>(x => x.PortalUserAccess == true);
                        break;
                }

                var aarags = await Db.SelectAsync(aaragsQuery);

                // Ids of the target's links to the same group structures are collected and deleted
                // first, so the insert does not leave the target with two links to one structure.
                var existingAarags = await Db.ColumnAsync<int>(Db
                    .WBFrom<ApplicationAccessRoleApplicationGroupStructure>()
                    .Where(x => x.ApplicationAccessRoleId == toAccessRoleId)
                    .WBIn(x => x.ApplicationGroupStructureId, aarags.Select(y => y.ApplicationGroupStructureId))
                    .Select(x => x.Id));
                await Db.WBDeleteByIdsAsync<ApplicationAccessRoleApplicationGroupStructure>(existingAarags);

                // The loaded source rows are reused, and only their role id is changed before they
                // are inserted for the target.
                aarags.ForEach(x => x.ApplicationAccessRoleId = toAccessRoleId);
                await Db.BulkInsertAsync(aarags);
            }

            if (copyRequests)
            {
                // The target's rows for the copied requests are removed first, so running this
                // twice does not insert them twice.
                var aarars = await Db.SelectAsync(Db
                    .From<ApplicationAccessRoleAccessRequest>()
                    .Where(x => x.ApplicationAccessRoleId == fromAccessRoleId));
                var copiedRequestIds = aarars.Select(x => x.AccessRequestId).ToList();
                await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == toAccessRoleId && copiedRequestIds.Contains(x.AccessRequestId));
                
                aarars.ForEach(x => x.ApplicationAccessRoleId = toAccessRoleId);
                await Db.BulkInsertAsync(aarars);
            }

            if (copyOverrides)
            {
                var fromOverrides = await Db.SelectAsync(Db
                    .From<ApplicationStructureAccess>()
                    .Where(x => x.AccessRoleId == fromAccessRoleId));
                // StructureId must be unique among the source's overrides, or ToDictionary throws.
                var fromOverridesDictionary = fromOverrides.ToDictionary(x => x.StructureId, x => x.Access);
                
                var toOverrides = await Db.SelectAsync(Db
                    .From<ApplicationStructureAccess>()
                    .Where(x => x.AccessRoleId == toAccessRoleId));

                // Only target overrides whose structure also has a source override take the source
                // value. Structures that only the source has are not added, and the target's other
                // rows keep their value.
                foreach (var aps in toOverrides)
                {
                    if (fromOverridesDictionary.ContainsKey(aps.StructureId))
                    {
                        aps.Access = fromOverridesDictionary[aps.StructureId];
                    }
                }

                // Every target row goes into the update, changed or not. The lazy Select is read
                // only when the parameter is built, after the loop above has set the new values.
                var update = toOverrides.Select(x => new WBMultiIds() { Id1 = x.Id, Id2 = x.Access });
                async Task databaseDelegate(IDbCommand dbCmd)
                {
                    // The placeholders are replaced with the table and column names the dialect
                    // provider gives for ApplicationStructureAccess.
                    var provider = OrmLiteConfig.GetDialectProvider(Db);

                    dbCmd.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("param", update));
                    // Rows are matched by id against the passed pairs, and the WHERE skips rows
                    // whose value would not change, with ISNULL letting two nulls count as equal:
                    // Access null against Id2 null gives -1 = -1 and is skipped, while 2 against 3
                    // is updated.
                    dbCmd.CommandText = @"  UPDATE {ApplicationStructureAccess} 
                                                SET {Access} = t.Id2
                                                FROM {ApplicationStructureAccess}
                                                INNER JOIN #param as t
                                                ON t.Id1 = {Id}
                                                WHERE ISNULL({Access}, -1) <> ISNULL(t.Id2, -1)"
                        .Replace("{ApplicationStructureAccess}", provider.Table<ApplicationStructureAccess>())
                        .Replace("{Access}", provider.Column<ApplicationStructureAccess>(x => x.Access, true))
                        .Replace("{Id}", provider.Column<ApplicationStructureAccess>(x => x.Id, true));

                    await dbCmd.ExecNonQueryAsync();
                }

                // Db.Exec hands the delegate a command on Db's connection, and the update runs
                // through it.
                await Db.Exec(databaseDelegate);
            }
        }
    }
}
