// using WorkBook.Shared.ServiceModel.Core.Access; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Core.Generic.Log; (namespace held by no part)
// using WorkBook.Shared.ConstantGlobals; (namespace held by no part)
// using WorkBook.Shared.Constants.Log; (namespace held by no part)
// using WorkBook.Utilities.Abstractions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.Core.GCI; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.GrandCentral; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.GrandCentral.SOA; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Core.CodeGenerator; (namespace held by no part)

using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
// using static WorkBook.Core.Logic.Managers.CodeGenerator.CodeGeneratorModelManager.CodeGeneratorMetadata; (type held by no part)
// using WorkBook.Shared.DataAccess.ObjectBuilder; (namespace held by no part)
using System.Data;
// using static WorkBook.Core.Logic.Managers.CodeGenerator.CodeGeneratorModelManager; (type held by no part)
using WorkBook.Shared.Media;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class AccessService : WorkBook.RestEngine.WorkBookService
    {
        private async Task CopyAccessAsync(int fromAccessRoleId, ApplicationAccessRole toAccessRole, int toAccessRoleId, bool copyGroups, bool copyRequests, bool copyOverrides)
        {
            if (copyGroups)
            {
                var aarags_Q = Db.From<ApplicationAccessRoleApplicationGroupStructure>()
                .Join<ApplicationAccessRoleApplicationGroupStructure, ApplicationGroupStructure>((aarags, ags) => aarags.ApplicationGroupStructureId == ags.Id)
                .Where(x => x.ApplicationAccessRoleId == fromAccessRoleId);

                // User types other than 2, 3 and 10 get no extra filter, so every source group
                // structure is copied.
                switch (toAccessRole.UserType)
                {
                    case 2:
                        aarags_Q.Where<ApplicationGroupStructure>(x => x.AdvancedUserAccess == true); break;
                    case 3:
                        aarags_Q.Where<ApplicationGroupStructure>(x => x.BasicUserAccess == true); break;
                    case 10:
                        aarags_Q.Where<ApplicationGroupStructure>(x => x.PortalUserAccess == true); break;
                }

                var fromAccess = await Db.SelectAsync(aarags_Q);
                // Only target rows whose structure appears in the filtered source set are deleted,
                // so the target keeps structures the source lacks, and the insert below cannot add
                // a second row for a structure.
                var existingIds = await Db.ColumnAsync<int>(Db.WBFrom<ApplicationAccessRoleApplicationGroupStructure>().Where(x => x.ApplicationAccessRoleId == toAccessRoleId).WBIn(x => x.ApplicationGroupStructureId, fromAccess.Select(y => y.ApplicationGroupStructureId)).Select(x => x.Id));

                await Db.WBDeleteByIdsAsync<ApplicationAccessRoleApplicationGroupStructure>(existingIds);

                foreach (var gsb in fromAccess)
                {
                    // The loaded source rows are re-pointed at the target role and inserted as new
                    // rows; the source role's own rows are left unchanged.
                    gsb.ApplicationAccessRoleId = toAccessRoleId;
                }

                await Db.BulkInsertAsync(fromAccess);
            }

            if (copyRequests)
            {
                // Like groups, the target's rows for the copied requests are removed first, so
                // running this twice does not copy a request twice.
                var fromAccess = await Db.SelectAsync(Db.From<ApplicationAccessRoleAccessRequest>().Where(x => x.ApplicationAccessRoleId == fromAccessRoleId));
                var copiedRequestIds = fromAccess.Select(x => x.AccessRequestId).ToList();
                await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == toAccessRoleId && copiedRequestIds.Contains(x.AccessRequestId));
                foreach (var t in fromAccess)
                {
                    t.ApplicationAccessRoleId = toAccessRoleId;
                }

                await Db.BulkInsertAsync(fromAccess);
            }

            if (copyOverrides)
            {
                var fromAccess = await Db.SelectAsync(Db.From<ApplicationStructureAccess>().Where(x => x.AccessRoleId == fromAccessRoleId));
                // ToDictionary throws if the source role has two rows for the same StructureId.
                var copyDictionary = fromAccess.ToDictionary(x => x.StructureId, x => x.Access);
                var toAccess = await Db.SelectAsync(Db.From<ApplicationStructureAccess>().Where(x => x.AccessRoleId == toAccessRoleId));
                foreach (var aa in toAccess)
                {
                    // Only structures the target already has are overwritten; source structures
                    // with no matching target row are not created.
                    if (copyDictionary.ContainsKey(aa.StructureId))
                        aa.Access = copyDictionary[aa.StructureId];
                }

                // Every target row is sent, changed or not; the WHERE clause skips the unchanged
                // ones.
                var update = toAccess.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.Access });

                // The changed Id/Access pairs go to the server as one table parameter and are
                // applied in a single UPDATE joined on Id, instead of one statement per row.
                await Db.Exec(async dbCmd =>
                {
                    var dialect = Db.GetDialectProvider();

                    dbCmd.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("param", update));
                    dbCmd.CommandText = @"  UPDATE {ApplicationStructureAccess} 
                                                SET {Access} = t.Id2
                                                FROM {ApplicationStructureAccess}
                                                INNER JOIN #param as t
                                                ON t.Id1 = {Id}
                                                WHERE ISNULL({Access}, -1) <> ISNULL(t.Id2, -1)"
                                        .Replace("{ApplicationStructureAccess}", dialect.Table<ApplicationStructureAccess>())
                                        .Replace("{Access}", dialect.Column<ApplicationStructureAccess>(x => x.Access, true))
                                        .Replace("{Id}", dialect.Column<ApplicationStructureAccess>(x => x.Id, true));

                    await dbCmd.ExecNonQueryAsync();
                });
            }
        }
    }
}
