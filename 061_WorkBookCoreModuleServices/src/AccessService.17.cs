/*
 * Handles access-management requests on the partial AccessService: linking an application element
 * to a group structure, adding a child group structure, and creating an access role with its page
 * group and its ApplicationAccess rows. The two structure endpoints check the referenced ids with
 * existence queries, insert with identity selection and read the new row back by that id. Role
 * creation can start from a copy of an existing role. It then runs in one transaction: it saves
 * the role first so later rows can use its Id, creates or picks the destination ApplicationGroup,
 * and fills ApplicationAccess from fixed group lists per sub-area or from every visible translated
 * element. The new role is then announced on the ApplicationAccessRole channel, and a private
 * helper expands a structure id through groupRecurse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Logic.BriefCases;
using WorkBook.Resources.Logic.BriefCases;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic.Core.Access.Structure;
using WorkBook.Core.Logic.Core.Access.Structure.Resolver;
using WorkBook.License.Shared;
using WorkBook.RestEngine;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.OrmLite;
using WorkBook.Shared.Logic;
using WorkBook.Shared.Media.Logic.Images;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Access.Structure;
using WorkBook.Shared.ServiceModel.DTO.Core.Metrics;
using WorkBook.Shared.ServiceModel.DTO.Core.Modelling;
using WorkBook.Shared.ServiceModel.DTO.Core.Modelling.Structures;
using WorkBook.Shared.ServiceModel.DTO.Core.Modelling.Structures.Translation;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Core.Tab;
using WorkBook.Shared.ServiceModel.DTO.Resources.BriefCases;
using WorkBook.Shared.ServiceModel.DTO.Resources.Suppliers;
using WorkBook.Shared.ServiceModel.DTO.Shared;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Requests.Core.Access.Hallmark;
using WorkBook.Shared.ServiceModel.Requests.Core.Access.Structure;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling.Hallmark;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling.Integration;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling.Structures;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling.Structures.Transformation;
using WorkBook.Shared.ServiceModel.Requests.Core.Modelling.Structures.Import;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.Core.Storage;
using WorkBook.Shared.ServiceModel.Requests.Core.Tab;
using WorkBook.Shared.ServiceModel.Requests.Core.Uom.Integration;
using WorkBook.Shared.ServiceModel.Requests.Media;
using ApplicationElement = WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElement;
using ElementArtefact = WorkBook.Shared.ServiceModel.DTO.Core.Modelling.ElementArtefact;
using WorkBook.Core.Module.Extensions;
using WorkBook.Core.Module.Extensions.DTOs.Rules.PassRules;
using WorkBook.Core.Module.Extensions.Requests.Core.Access;
using ServiceStackHacks = WorkBook.RestEngine.ServiceStackHacks;

namespace WorkBook.Core.Module.Services
{
    public partial class AccessService : WorkBookService
    {

        /// <summary>
        /// Links an element to a group structure after WbMasterCheck and two existence checks. The
        /// new row is read back through the identity returned by InsertAsync with selectIdentity
        /// set to true.
        /// </summary>
        public async Task<ApplicationElementApplicationGroupStructure> Any(
            ApplicationElementApplicationGroupStructureInsertRequest request)
        {
            WbMasterCheck();

            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<ApplicationGroupStructure>().
                Where(x => x.Id == request.ApplicationGroupStructureId)))
            {
                throw new WorkBookMessageException("Invalid ApplicationGroupStructureId");
            }

            // The element id is checked against NavigationStructure.ElementId, so an element must
            // already appear in navigation before it can be linked.
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<NavigationStructure>().
                Where(x => x.ElementId == request.ApplicationElementId)))
            {
                throw new WorkBookMessageException("Invalid ApplicationElementId");
            }

            var i = await Db.InsertAsync(new ApplicationElementApplicationGroupStructure
            {
                ApplicationGroupStructureId = request.ApplicationGroupStructureId,
                ApplicationElementId = request.ApplicationElementId
            }, true);

            return await Db.SingleByIdAsync<ApplicationElementApplicationGroupStructure>(i);
        }

        /// <summary>
        /// Despite the Put name, this always inserts a new structure row. Because ParentId must
        /// match an existing ApplicationGroupStructure, a top-level structure cannot be created
        /// through this request.
        /// </summary>
        public async Task<ApplicationGroupStructure> Any(
            ApplicationGroupStructurePutRequest request)
        {
            WbMasterCheck();

            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<ApplicationGroupStructure>().
                Where(x => x.Id == request.ParentId)))
            {
                throw new WorkBookMessageException("Invalid ParentId");
            }

            var i = await Db.InsertAsync(new ApplicationGroupStructure
            {
                Name = request.Name,
                ApplicationGroupStructureId = request.ParentId,
                SortIndex = request.SortIndex,
                Hidden = request.Hidden
            }, true);

            return await Db.SingleByIdAsync<ApplicationGroupStructure>(i);
        }

        /// <summary>
        /// UserType 1 is refused both as the requested type and as the type of a role being copied,
        /// so no administrator role can be produced here.
        /// </summary>
        public async Task<ApplicationAccessRole> Any(ApplicationAccessCreate request)
        {
            if (request.UserType == 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AdministratorRoleMessage),
                    MessageEnum.AdministratorRoleMessage);
            var role = new ApplicationAccessRole().PopulateWith(request);
            if (request.CopyFromAccessRoleId != null)
            {
                var copyFromRole = await Get(new ApplicationAccessRoleRequest
                {
                    Id = request.CopyFromAccessRoleId.Value
                });
                if (copyFromRole == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CopyFromAccessRoleIdNotFound),
                        MessageEnum.CopyFromAccessRoleIdNotFound);
                if (copyFromRole.UserType == 1)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.IllegalCopyOfAccessRoleTypeToAdministrator), MessageEnum.IllegalCopyOfAccessRoleTypeToAdministrator);

                // The copied role replaces the object built from the request, so only Name (when
                // non-empty), Default and API come from the request; every other field keeps the
                // source role's value.
                role = copyFromRole;
                if (!String.IsNullOrEmpty(request.Name))
                    role.Name = request.Name;
                role.Default = request.Default;
                role.API = request.API;
                //Must always set Id = 0, so we get a new id when inserting
                role.Id = 0;
            }
            // ResourceType follows UserType: 10 maps to 10, and every other user type, including
            // copied ones, maps to 2.
            if (role.UserType == 10)
            {
                role.ResourceType = 10;
            }
            else
            {
                role.ResourceType = 2;
            }

            // Everything from saving the role to inserting access rows runs inside this
            // transaction. The role is saved first because the PassRule text and every
            // ApplicationAccess row need role.Id.
            await CreateTransactionAsync(async () => 
            {
                var l10N = AppHost.ResolveService<WorkBook.Resources.DataAccess.L10N>(Request);
                var l10nUi = l10N.L10nUi;

                //Save the role, so we have it's id
                Db.Save(role);

                // For non-WorkBook user types a new page group is created and used as the
                // destination. For WorkBook users the first group with a non-null
                // ResourceEntityTableName is used, and First() throws if no such group exists.
                int destinationApplicationGroupId;
                if (request.UserType != (int)ApplicationAccessRoleUserTypeEnum.WorkBook)
                {
                    //Lets create a application group for the access role
                    var viewResourceGroup = Db.SingleById<ApplicationGroup>(ApplicationGroupEnum.View);
                    // Falls back to the View group's id when no group has ResourceEntityTableName
                    // "suppliers", so the new group always gets a parent id.
                    var suppliersApplicationGroupId = Db.Single(Db.From<ApplicationGroup>().Where(group => group.ResourceEntityTableName == "suppliers"))?.Id ?? (int)ApplicationGroupEnum.View;

                    // Most presentation fields are copied from the View group so the new page
                    // group looks and orders like it. PassRule is formatted with role.Id, which
                    // was saved above.
                    var applicationGroup = new ApplicationGroup
                    {
                        Name = role.Name,
                        PassRule = String.Format(l10N.L10nUi.Result(MessageEnum.AccessManagerApplicationGroupPassRuleAccessRoleIdEqualsIdAndActive),role.Id),
                        Hidden = 0,
                        Weight = viewResourceGroup.Weight,
                        Mandatory = 0,
                        OperationType = (new []{(int)ApplicationAccessRoleUserTypeEnum.Supplier, (int)ApplicationAccessRoleUserTypeEnum.Briefcase}.Contains(request.UserType)
                            ? (int) OperationTypeEnum.Read
                            : (int) OperationTypeEnum.Create),
                        ApplicationModuleId = viewResourceGroup.ApplicationModuleId,
                        ConfigHelp = viewResourceGroup.ConfigHelp,
                        ResourceHelp = viewResourceGroup.ResourceHelp,
                        WeightDoNotUse = viewResourceGroup.WeightDoNotUse,
                        JavascriptFunction = viewResourceGroup.JavascriptFunction,
                        SubHeadingTranslationTag = viewResourceGroup.SubHeadingTranslationTag,
                        BootstrapIcon = new [] { (int)ApplicationAccessRoleUserTypeEnum.Supplier, (int)ApplicationAccessRoleUserTypeEnum.Briefcase }.Contains(request.UserType) ? "fa fa-group" : "fa fa-briefcase",
                        MasterApplicationGroupId = viewResourceGroup.MasterApplicationGroupId,
                        API = role.API,
                        ApplicationSecurityRoleId = 1,
                        ApplicationGroupPassRuleTypeId = 1,
                        TranslationTag = "AccessRolePageGroup",
                        LocalizationPreference = viewResourceGroup.LocalizationPreference,
                        ParentApplicationGroupId = suppliersApplicationGroupId,
                    };

                    for (var number = 0;; number++)
                    {
                        if (new[] { (int)ApplicationAccessRoleUserTypeEnum.Supplier, (int)ApplicationAccessRoleUserTypeEnum.Briefcase }.Contains(request.UserType))
                        {
                            // A numeric share code is used as it is (for example "482" gives 482).
                            // Any other text is turned into a non-negative number through its hash
                            // code.
                            if (int.TryParse(request.ShareCode, out var shareCodeNumber) == false)
                            {
                                shareCodeNumber = Math.Abs(request.ShareCode.GetHashCode());
                            }

                            applicationGroup.ResourceEntityTableName = request.UserType == (int)ApplicationAccessRoleUserTypeEnum.Supplier ? "suppliers" : "briefcases";
                            applicationGroup.ResourceEntityColumnName = "ShareCode";
                            // The column value is the share-code number only when
                            // ResourceEntityType is BriefCase or Supplier; otherwise request.Id is
                            // stored.
                            applicationGroup.ResourceEntityColumnValue = new[]
                                {
                                    ResourceEntityTypeEnum.BriefCase, ResourceEntityTypeEnum.Supplier
                                }.Contains((ResourceEntityTypeEnum)request.ResourceEntityType) ? shareCodeNumber :
                                request.Id;
                        }
                        else
                        {
                            // Groups for other user types are not tied to any resource table, so
                            // all three resource columns are cleared.
                            applicationGroup.ResourceEntityTableName = null;
                            applicationGroup.ResourceEntityColumnName = null;
                            applicationGroup.ResourceEntityColumnValue = null;
                        }

                        destinationApplicationGroupId = (int)Db.Insert(applicationGroup, true);
                        break;
                    }

                    // The group is read back and updated so that DefaultApplicationGroupId can
                    // point at its own Id, which is only known after the insert.
                    var destinationApplicationGroup =
                        Db.SingleById<ApplicationGroup>(destinationApplicationGroupId);

                    destinationApplicationGroup.DefaultApplicationGroupId =
                        destinationApplicationGroup.Id;
                    
                    Db.Update(destinationApplicationGroup);
                }
                else
                {
                    //A system integrator, we set all view rights
                    destinationApplicationGroupId = Db.Column<int>(Db.From<ApplicationGroup>().
                        Where(ag => ag.ResourceEntityTableName != null).
                        Select(x => x.Id)).First();
                }

                // Every ApplicationModule is loaded here, but the modules are only used in the
                // Workbook branch below.
                var modules = Db.Select<ApplicationModule>(Db.From<ApplicationModule>());

                if (request.Workbook)
                {
                    // Collects the ApplicationElementId values of the links in the requested
                    // sub-area. These values are later compared with ApplicationGroup.Id when
                    // choosing which groups receive access rows.
                    var groups =
                        Db.Select<ApplicationElementApplicationGroupStructure>(Db.From<ApplicationElementApplicationGroupStructure>()
                            .Where(group => group.ApplicationGroupStructureId == request.EntitySubAreaId)).ToList();

                    var groupIds = groups.Select(g => g.ApplicationElementId).ToList();

                    // Selects candidate groups in two ways: by the fixed id lists chosen by
                    // EntitySubAreaId when fillDbPass is non-zero, or as direct children of the
                    // destination group. The first list applies to any other sub-area only when
                    // exactly one element link was found and the group belongs to module 2.
                    var q = Db.Select<ApplicationGroup>(Db.From<ApplicationGroup>().Where(group =>
                        (
                             //If only EntitySubArea has been defined or include Task group then used this condition
                             (
                                fillDbPass != 0 &&
                                ((groupIds.Count == 1 && request.EntitySubAreaId != 1 && request.EntitySubAreaId != 16 && request.EntitySubAreaId != 57 && request.EntitySubAreaId != 70 && (group.Id == 6966 || group.Id == 6967 || new List<int>{25, 88, 116, 156, 180, 199, 219, 251, 267, 734, 825, 7635, 7511, 7059, 7086, 7087, 7103, 7104, 7108, 7109, 7151, 7178, 7205, 7249, 7250, 7251, 7285, 7300, 7596, 7621, 7778, 8064}.Contains(group.GroupId)) && group.ApplicationModuleId == 2) ||
                                 (request.EntitySubAreaId == 1 && new List<int>{25, 88, 116, 156, 180, 199, 219, 251, 267, 734, 825, 7635, 7511, 7059, 7086, 7087, 7103, 7104, 7108, 7109, 7151, 7178, 7205, 7249, 7250, 7251, 7285, 7300, 7596, 7621, 7778, 8064}.Contains(group.Id)) ||
                                 //Taskplanes
                                 (request.EntitySubAreaId == 16 && new List<int>{3688, 3678, 4552, 3748, 5505, 5406, 3773, 5525, 3907, 5402, 4403, 3700, 4729, 4430, 4156, 3950, 5448, 4646, 3959, 4740, 4748, 5461, 14, 5473, 4820, 4744, 3809, 3787, 3991, 5126, 5225, 4314, 3851, 5247, 3794, 4179, 4688, 4187, 4897, 4904, 9840, 5420, 5436, 14, 9845, 9850, 14}.Contains(group.Id)) ||
                                 //Kick off
                                 (request.EntitySubAreaId == 70 && new List<int>{3766, 3721, 3764, 3804, 3795, 4741, 3763, 3885, 3947, 5279, 5397, 4312, 5235, 4830, 5421, 3732, 3923, 5404, 4779, 5406, 5419, 4094, 3689, 4221, 4130, 4871, 5300, 3830, 5101, 5105, 4448, 5274, 4860, 5429, 5283, 5284, 5120, 5028, 3899, 4294, 3669, 3681, 5381, 3865, 3724, 4242, 3697, 4828, 5398, 4657, 4609, 3936, 3932, 3504, 4180, 5407, 9865, 6000, 5999, 4186, 5998, 4158, 3722, 3939, 4033}.Contains(group.Id)) ||
                                 (request.EntitySubAreaId == 57 && new List<int>{4695, 3462, 4580, 3511, 3513, 3591, 4181, 4181, 3628, 3629, 3637, 3638, 3668, 3669, 3674, 3849, 3823, 3853, 8018, 4355, 8037, 5808, 8049, 8029, 4569, 4588}.Contains(group.Id)) ||
                                 (request.EntitySubAreaId == 100 && new List<int>{3885, 3731, 9880, 9884}.Contains(group.Id)) ||
                                 (request.EntitySubAreaId == 101 && new List<int>{3519, 7002, 6940, 6941, 6942, 4573, 8124, 6012, 8136, 6000, 5999, 5998, 6003, 5007, 3715, 8087, 9880, 9884}.Contains(group.Id))
                              )
                             ) ||
                             group.ApplicationGroupId == destinationApplicationGroupId
                        )));

                    // Adds the groups whose Id equals one of the linked element ids. The extra ids
                    // added afterwards only widen the filter used when inserting, not the set of
                    // candidate groups q.
                    q.AddRange(Db.Select<ApplicationGroup>(Db.From<ApplicationGroup>().Where(group => groupIds.Contains(group.Id))));
                    groupIds.AddRange(new List<int>{100, 101});

                    if (request.EntitySubAreaId == 57)
                    {
                        groupIds.AddRange(new List<int>{3026, 3081});
                    }

                    // The counter is used only to label log entries, so a failure can be matched
                    // to the position of its element group.
                    var i = 0;
                    if (modules != null)
                    {
                        // Modules are processed one element at a time. Each element is wrapped in
                        // its own try, so a failing element is logged and the rest still receive
                        // access rows.
                        modules.GroupBy(t => t.ApplicationElementId).ToList().ForEach(g =>
                        {
                            i++;
                            try
                            {
                                var element = Db.SingleById<ApplicationElement>(g.Key);
                                // Task and Organizer elements get no access rows. A missing
                                // element gives a null type, which passes this test, so its
                                // modules are still processed.
                                if (element?.ArtefactTypeId is not((int)ArtefactTypeEnum.Task or (int)ArtefactTypeEnum.Organizer))
                                {
                                    // Modules of one element are reduced to the first per Caption.
                                    // Each remaining caption adds rows of its own, so an element
                                    // with two distinct captions gets two rows for every matching
                                    // group.
                                    g.GroupBy(t => t.Caption).Select(h => h.First()).ToList().ForEach(m =>
                                    {
                                       // The same query is run again for each caption. It returns
                                       // the distinct groups whose parent ApplicationGroupId is
                                       // one of the candidate groups in q.
                                       var query = Db.Select<ApplicationGroup>(Db.From<ApplicationGroup>().Where(
                                           group => q.ConvertAll(group1 => group1.Id).Contains((int)group.ApplicationGroupId))).DistinctBy(u => u.Id).ToList();

                                        // A row is written only for groups whose Id is in
                                        // groupIds, and only when the module has an
                                        // ApplicationGroupId. OperationType falls back to 1 when
                                        // the group has none.
                                        foreach (var applicationGroup in query.Where(group => m.ApplicationGroupId != null && groupIds.Contains((int) group.Id)))
                                        {
                                            Db.InsertAll(new List<ApplicationAccess>
                                            {
                                                new ApplicationAccess
                                                {
                                                    ApplicationAccessRoleId = role.Id,
                                                    ApplicationElementId = g.Key,
                                                    ApplicationGroupId =applicationGroup.Id,
                                                    OperationType = applicationGroup.OperationType ?? 1,
                                                    ApplicationAccessTypeId = 1,
                                                    IsLicenced = true
                                                }
                                            });
                                        }
                                    });
                                }
                            }
                            catch (Exception e1)
                            {
                                Log.Error($"Access {i}",e1);
                            }
                        });                       
                    }

                    // Inside the Workbook branch, roles that are not WorkBook users finish with
                    // the stored procedure fillDb, called with pass value 11.
                    if (request.UserType != (int) ApplicationAccessRoleUserTypeEnum.WorkBook)
                    {
                        //Cleanup
                        Db.ExecuteSql("exec fillDb @fillDbPass", new {fillDbPass = 11});
                    }
                }
                else
                {
                    // This return leaves only the transaction lambda. The role and its group
                    // remain, and the method still broadcasts the insert and returns the role.
                    if (!request.AssignApplicationAccess) return;

                    // Takes every named, visible, non-Blocker element translated into the UI
                    // language. Within each Commander group only the first element per translated
                    // name is kept, so same-named elements under one Commander get access once.
                    var grp = l10N.Elements(Db.Select<ApplicationElement>(Db.From<ApplicationElement>().Where(element => String.IsNullOrEmpty(element.Name) == false && element.Hidden==0 && element.ArtefactTypeId != (int) ArtefactTypeEnum.Blocker)).ToIEnumerable(), l10nUi.LanguageId).
                        GroupBy(t => t.Current.Commander).SelectMany(lookup => lookup.GroupBy(e => e.Translated.Name).Select(g => g.First()));

                    // Access rows go to every direct child of the destination group, not to the
                    // destination group itself.
                    var q = Db.Select<ApplicationGroup>(Db.From<ApplicationGroup>().Where(group => group.ApplicationGroupId == destinationApplicationGroupId));

                    // Writes one row per element and child group with the requested OperationType.
                    // For example, 3 elements and 2 child groups give 6 rows, minus any Task or
                    // Organizer elements.
                    foreach (var elementWithTranslation in grp)
                    {
                        foreach (var item in q)
                        {
                            try
                            {
                                if (elementWithTranslation.Translated.ArtefactTypeId is not ((int) ArtefactTypeEnum.Task or (int) ArtefactTypeEnum.Organizer))
                                {
                                    Db.InsertAll(new List<ApplicationAccess>
                                    {
                                        new ApplicationAccess
                                        {
                                            ApplicationAccessRoleId = role.Id,
                                            ApplicationElementId = elementWithTranslation.Current.Id,
                                            ApplicationGroupId = item.Id,
                                            OperationType = request.OperationType,
                                            ApplicationAccessTypeId = 1,
                                            IsLicenced = true
                                        }
                                    });
                                }
                            }
                            catch (Exception)
                            {
                                //Not so nice, but duplicate data anyway. Maybe wrong data in translationtokens table.
                            }
                        }
                    }
                }
            });

            // Sent after the transaction body has finished, carrying only the new role's Id and
            // the action name.
            SendToChannel("ApplicationAccessRole",
                new
                {
                    Id = role.Id,
                    Action = "Insert"
                });

            // Returns the in-memory role, which holds the Id assigned when it was saved.
            return role;
        }

        /// <summary>
        /// Returns a list containing just the given id when no structure has it as its parent.
        /// Otherwise it loads every structure and returns the ids yielded by groupRecurse starting
        /// from that structure.
        /// </summary>
        private async Task<List<int>> GetApplicationGroupStructureIds(int Id)
        {
            var childQuery = Db.From<ApplicationGroupStructure>();
            childQuery.Where(x => x.ApplicationGroupStructureId == Id);

            var structureIds = new List<int>();

            // The cheap existence query skips loading the whole table for structures without
            // children. It also means an id that does not exist at all is returned as is.
            if (!await ServiceStackHacks.ExistsAsync(Db, childQuery))
            {
                structureIds.Add(Id);
                return structureIds;
            }

            // All structures are loaded once so that groupRecurse can walk them in memory. The
            // empty HashSet is passed as its starting state.
            var structures = await Db.SelectAsync<ApplicationGroupStructure>();
            var structure = structures.SingleOrDefault(x => x.Id == Id);
            if (structure == null)
            {
                // This is reached only when children point at a parent id that has no row of its
                // own.
                throw new Exception("The group was not found. How is that even possible?");
            }

            foreach (var child in groupRecurse(structure.Id, structures, new HashSet<int>(), true))
            {
                structureIds.Add(child.Id);
            }

            return structureIds;
        }
    }
}
