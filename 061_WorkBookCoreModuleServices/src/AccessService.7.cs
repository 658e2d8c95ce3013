/*
 * Maintains access roles: creating, updating and deleting role rows, and seeding or cloning the
 * per-role access rows attached to them. Post inserts a role and links it, with Access false, to
 * the group structures selected by its user type. It can then overlay another role's access. Put
 * updates a role and can likewise clone another role's access into it. Both clone through
 * CopyAccessStructure, which runs an insert pass and then an update pass for each table its flags
 * enable. Delete clears a role's rows in six dependent tables before removing the role itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.License.Shared;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Core.Module.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class AccessService : WorkBookService
    {
        #region Service Methods

        /// <summary>
        /// Updates the role whose Id matches request.Id with the fields ToUpdatableRole takes from
        /// the request; the returned role's Id becomes the copy target below.
        /// </summary>
        public async Task Put(ApplicationAccessUpdate request)
        {
            var role =
                await
                    request.ToUpdatableRole()
                        .ParameterizeUpdateAsync(Db, x => x.Id == request.Id);

            // With a source role given, all three copy flags keep their default of true, so
            // element option overrides and access requests are cloned here too, unlike in Post.
            if (request.CopyFromAccessRoleId != null)
                await CopyAccessStructure(request.CopyFromAccessRoleId.Value, role.Id);
        }

        public async Task Post(ApplicationAccessCreate request)
        {
            var role = request.ToRole();

            // Before a default role is inserted, the flag is cleared on every existing default
            // with the same UserType and ResourceType, so the new row ends up as the only default
            // for that pair.
            if (role.Default)
            {
                await
                    Db.ParameterizeUpdateAsync<ApplicationAccessRole>(new
                                       {
                                           Default = false
                                       },
                                       Db.From<ApplicationAccessRole>()
                                           .Where(
                                               x =>
                                               x.UserType == role.UserType && x.ResourceType == role.ResourceType &&
                                               x.Default == true));
            }


            //add role
            role.Id = (int)await Db.InsertAsync(role, true);

            //now add access for role to structure
            var query = Db.From<ApplicationGroupStructure>();
            // The switch reads request.UserType: 2 keeps structures with AdvancedUserAccess, 3
            // keeps BasicUserAccess and 10 keeps PortalUserAccess; any other value adds no filter,
            // so every structure row is selected.
            switch (request.UserType)
            {
                case 2:
                    query.Where(y => y.AdvancedUserAccess == true);
                    break;

                case 3:
                    query.Where(y => y.BasicUserAccess == true);
                    break;

                case 10:
                    query.Where(y => y.PortalUserAccess == true);
                    break;
            }

            // Only Id is projected so SelectAsync<int> reads a plain list of structure ids.
            query.Select(x => x.Id);
            var items = await Db.SelectAsync<int>(query);

            //add all the access structure to the role
            var list = new List<ApplicationAccessRoleApplicationGroupStructure>();
            // Example: user type 3 with BasicUserAccess set on structures 5 and 7 yields two link
            // rows, (role.Id, 5, false) and (role.Id, 7, false), so the new role starts with
            // access switched off on each; with no matching structures the list stays empty.
            foreach (var id in items)
            {
                var item = new ApplicationAccessRoleApplicationGroupStructure
                           {
                               ApplicationAccessRoleId = role.Id,
                               ApplicationGroupStructureId = id,
                               Access = false
                           };

                list.Add(item);
            }

            await Db.BulkInsertAsync(list);

            if(request.CopyFromAccessRoleId != null)
            {
                // The placeholder tokens in the SQL are swapped for the dialect's quoted table and
                // column names of ApplicationStructureAccess, while @RoleId and @CopyId stay bound
                // parameters. The SQL Server-style UPDATE...FROM copies Access from the source
                // role's row with the same StructureId onto the new role's row. ISNULL maps null
                // to -1, so null on one side and a value on the other still counts as different,
                // while equal pairs are skipped.
                var dialectProvider = Db.GetDialectProvider();

                //overwrites the structure to the from role id.
                await Db.ExecuteNonQueryAsync(@"UPDATE targetasa
                                    SET  {Access} = copyasa.{Access}
                                    FROM {ApplicationStructureAccess} AS targetasa
                                    INNER JOIN {ApplicationStructureAccess} AS copyasa ON copyasa.{StructureId} = targetasa.{StructureId} AND copyasa.{AccessRoleId} = @CopyId
                                    WHERE ISNULL(copyasa.{Access}, -1) <> ISNULL(targetasa.{Access}, -1)
                                    AND  targetasa.{AccessRoleId} = @RoleId"
                        .Replace("{ApplicationStructureAccess}", dialectProvider.Table<ApplicationStructureAccess>())
                        .Replace("{Access}", dialectProvider.Column<ApplicationStructureAccess>(x => x.Access))
                        .Replace("{StructureId}", dialectProvider.Column<ApplicationStructureAccess>(x => x.StructureId))
                        .Replace("{AccessRoleId}", dialectProvider.Column<ApplicationStructureAccess>(x => x.AccessRoleId)),
                    new {RoleId = role.Id, CopyId = (int) request.CopyFromAccessRoleId});

                // Runs the insert/update copy passes with copyOverrides false, so the source
                // role's element option overrides are not carried over on create.
                await CopyAccessStructure(request.CopyFromAccessRoleId.Value, role.Id, true, true, false);
            }
        }
        #endregion

        #region Delete
        public async Task Delete(ApplicationAccessDelete request)
        {
            // Only the role's Id is used below. Rows referencing it in the six dependent tables
            // are deleted before the role row itself, so none is left pointing at a removed role
            // id.
            ApplicationAccessRole role = request.ToRole();

            //clean out all related access data
            await Db.DeleteAsync<ApplicationStructureAccess>(x => x.AccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<GuideGroupApplicationAccessRole>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<DataGridStateDefault>(x => x.AccessRoleId == role.Id);

            await Db.DeleteAsync<ApplicationAccessRole>(x => x.Id == role.Id);
        }

        #endregion

        #region Utility
        /// <summary>
        /// Clones one role's access rows onto toAccessRoleId. The default of -1 makes every block
        /// skip, so nothing is written unless a target is given. copyGroups gates structure access,
        /// guide groups and group-structure links; copyOverrides gates element option access;
        /// copyRequests takes effect only together with copyGroups. Each enabled table gets an
        /// insert-from-select over the source role's rows, with the role id replaced by the target,
        /// followed by an update-from-select of the same shape.
        /// </summary>
        public async Task CopyAccessStructure(int fromAccessRoleId, int toAccessRoleId = -1, bool copyGroups = true, bool copyRequests = true, bool copyOverrides = true)
        {
            // Insert or update ApplictationStructureAccess - possible performance hit at some point in the future
            if (toAccessRoleId != -1 && copyGroups)
            {
                // Only this table passes ApplicationAccessRoleId as excluded, in both the insert
                // and update pass, while its role key here is AccessRoleId.
                await Db.ParameterizeInsertFromViaSelectAsync<ApplicationStructureAccess>(x => x.AccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 AccessRoleId = toAccessRoleId
                             },
                        include: x => x.AccessRoleId == toAccessRoleId,
                        exclude: x => x.ApplicationAccessRoleId);

                await Db.ParameterizeUpdateFromViaSelectAsync<ApplicationStructureAccess>(x => x.AccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 AccessRoleId = toAccessRoleId
                             },
                        include: x => x.AccessRoleId == toAccessRoleId,
                        exclude: x => x.ApplicationAccessRoleId);
            }

            // Insert or update ApplicationAccessRoleGuideGroup - possible performance hit at some point in the future
            if (LicenseManager.ActivatedForWorkBookModule("eForms"))
            {
                // Guide group links are copied only when the eForms module is activated in the
                // license, on top of the target and copyGroups checks.
                if (toAccessRoleId != -1 && copyGroups)
                {
                    await Db.ParameterizeInsertFromViaSelectAsync<GuideGroupApplicationAccessRole>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                            x => new
                                 {
                                     ApplicationAccessRoleId = toAccessRoleId
                                 },
                            include: x => x.ApplicationAccessRoleId == toAccessRoleId);

                    await Db.ParameterizeUpdateFromViaSelectAsync<GuideGroupApplicationAccessRole>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                            x => new
                                 {
                                     ApplicationAccessRoleId = toAccessRoleId
                                 },
                            include: x => x.ApplicationAccessRoleId == toAccessRoleId);
                }
            }

            // Insert or update ApplicationAccessRoleApplicationGroupStructure - possible performance hit at some point in the future
            if (toAccessRoleId != -1 && copyGroups)
            {
                await Db.ParameterizeInsertFromViaSelectAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);

                await Db.ParameterizeUpdateFromViaSelectAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);
            }

            // Insert or update ApplicationElementOptionAccess - possible performance hit at some point in the future
            if (toAccessRoleId != -1 && copyOverrides)
            {
                // Governed by copyOverrides alone, which Post passes as false and Put leaves true.
                await Db.ParameterizeInsertFromViaSelectAsync<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);

                await Db.ParameterizeUpdateFromViaSelectAsync<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);
            }

            // Insert or update ApplicationAccessRoleAccessRequest - possible performance hit at some point in the future
            if (toAccessRoleId != -1 && copyGroups && copyRequests)
            {
                // Runs only when both copyGroups and copyRequests are true.
                await Db.ParameterizeInsertFromViaSelectAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);

                await Db.ParameterizeUpdateFromViaSelectAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == fromAccessRoleId,
                        x => new
                             {
                                 ApplicationAccessRoleId = toAccessRoleId
                             },
                        include: x => x.ApplicationAccessRoleId == toAccessRoleId);
            }
        }
        #endregion
    }
}
