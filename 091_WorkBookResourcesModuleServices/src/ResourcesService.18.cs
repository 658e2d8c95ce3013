/*
 * Handles a partial update of a resource record. A PatchResourceRequest becomes a patch object
 * holding Original and Current values, then a long chain of permission and validation checks runs
 * against the session's account type and the target's type; any of them can throw a WorkBook
 * exception and stop the update. Several steps also rewrite Current before saving: the access
 * role, the country, state, county and city fields, and the password expiry date. The save runs
 * inside a transaction that writes the resource, may fill in default contact group views in its
 * message view settings, and re-reads the resource to return it. The UpdateUserSettingsRequest
 * overload reuses the same path and refreshes the session when the caller edits their own record.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
// using ServiceStack.Script; (namespace held by no part)
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Transactions;
// using WorkBook.Pipelines.Module.Contact.Requests; (namespace held by no part)
// using WorkBook.Resources.Logic.BusinessLogic.Access.Systems.Resource; (namespace held by no part)
// using WorkBook.Resources.Logic.BusinessLogic.Pipeline.DataObjects; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Email; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.DataAccess.Systems.Extensions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Systems.Resource; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utilities; (namespace held by no part)
// using WorkBook.Shared.EmployeeWorkBookDTO; (namespace held by no part)
// using WorkBook.Shared.Execution; (namespace held by no part)
// using WorkBook.Shared.General_DataModels; (namespace held by no part)
// using WorkBook.Shared.Localisation.Messages.Globalisation; (namespace held by no part)
// using WorkBook.Shared.Localisation.String; (namespace held by no part)
// using WorkBook.Shared.Media.Dtos; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.Core.Common.AutoNumbering; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Messages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Extended; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.Utility; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission]
    public partial class ResourcesService : WorkBookService
    {
        /// <summary>
        /// Order matters here. The employee record loaded for type 2 targets feeds later
        /// company-based checks. The steps that rewrite Current (role for account types 1, 4 and 5,
        /// country fields, password expiry) run before the transaction turns Current into the model
        /// to save.
        /// </summary>
        public async Task<Resource> Patch(PatchResourceRequest request)
        {
            ReuseConnection();

            // A missing patch is rejected before any lookup or access check is made.
            if (request.Patch == null)
            {
                throw new WorkBookMessageException("Patch object is null");
            }

            // Later steps read patchObject.Original and patchObject.Current and ask Changed or
            // AnyChanged which properties the patch touches. Every check below runs before the
            // only writes, which sit in the transaction at the end, so a patch rejected here
            // performs no update.
            var patchObject = await this.PatchObject<Resource>(_userSessionProvider, request.Patch);

            // first we check that we are actually allowed to change this resource

            // for portal users cant change anything
            if (UserSession.ResourceTypeId == 10
                && patchObject.Current.Id != UserSession.UserId
            )
            {
                // A session with ResourceTypeId 10 may only patch its own record; for example,
                // UserId 5 patching Id 7 stops here.
                throw new WorkBookMessageException("You are not allowed to change this resource");
            }

            // if this is not the user account we need to check access rights on users account to call it
            if (patchObject.Current.Id != UserSession.UserId)
            {
                var resource = await ResourceForSetupAccess(patchObject.Current.Id);
            }

            // check get exists
            {
                var id = patchObject.Current.Id;

                // Confirms the target exists by resolving it through a ResourceRequest; a null
                // result ends the patch with a message asking for a valid id.
                var resourceInfo = await ResolveAsync<Resource>(new ResourceRequest
                {
                    Id = id
                });

                if (resourceInfo == null)
                {
                    throw new WorkBookMessageException("Please provide a valid ResourceId.");
                }
            }

            // for portal users cant change anything
            if (UserSession.ResourceTypeId == 10)
            {
                // Only InterfaceLCID is listed for these sessions, so every other property is left
                // out of the allowed set.
                patchObject.CheckForAllowedChanges(x => new
                {
                    InterfaceLCID = x.InterfaceLCID // but they can set their language
                });
            }
            else
            {
                // The allowed set for all other sessions. Properties absent from this list, such
                // as TypeId or ParentResourceId, are not part of it, so a newly editable Resource
                // column has to be added here as well.
                patchObject.CheckForAllowedChanges(x => new
                {
                    x.Name,
                    x.ResponsibleResourceId,
                    x.PrimaryContactId,

                    x.Address1,
                    x.Address2,
                    x.Country,
                    x.PostCode,
                    x.City,

                    x.WebAddress,

                    x.Phone1,
                    x.Phone2,
                    x.CellPhone,
                    x.Fax,

                    x.Active,
                    x.Comment,

                    x.Email,
                    x.UserAccountType,
                    x.UserLogin,

                    x.Initials,

                    x.PublicRegistrationNumber,

                    x.UpdatedByResourceId,
                    x.UpdateDate,

                    x.InterfaceLCID,
                    x.ReportLCID,

                    x.ReleaseState,

                    x.Sex,
                    x.Birthday,

                    x.CountryStateId,
                    x.CountryCountyId,

                    x.AllowMail,
                    x.AllowEmail,
                    x.AllowBulkEmail,
                    x.AllowPhone,
                    x.AllowSms,
                    x.AllowSendMarketing,
                    x.IsLeadSource,
                    x.IsPartner,

                    x.LDAPLogin,
                    x.LinkedInURI,
                    x.SkypeAddress,
                    x.FaceBookAddress,
                    x.TwitterAddress,

                    x.Title,
                    x.ApplicationAccessRoleId,
                    x.DefaultActivityType,

                    x.ResourceFolder,
                    x.ResourceBusinessId,
                    x.Optional1,
                    x.Optional2,
                    x.Optional3,
                    x.Optional4,
                    x.Optional5,
                    x.Optional6,
                    x.Optional7,
                    x.Optional8,
                    x.Optional9,
                    x.Optional10,

                    x.GooglePlusAddress,
                    x.YouTubeChannelAddress,
                    x.PublicNumber,
                    x.TimeEntryShowOnLogin,
                    x.UsedAsSupplier,
                    x.ExternalCode,
                    x.Anonymised
                });

                // we have authority to change the folder
                if (!request.AllowChangeResourceFolder)
                {
                    // ResourceFolder is in the allowed list above, so this second check is what
                    // limits folder changes to requests whose AllowChangeResourceFolder flag is
                    // set.
                    patchObject.CheckForDisallowedChanges(x => new
                    {
                        x.ResourceFolder
                    });
                }
            }

            if (UserSession.UserAccountType > 1)
            {
                // Only session account type 1 may change Anonymised; for example, a type 2 session
                // sending Anonymised gets the server exception below.
                if (patchObject.Changed(x => x.Anonymised))
                {
                    throw new WorkBookServerException("Only administrators can anonymise resources.");
                }
            }

            // check for user settings access for the new company
            var accountTypeChanged = patchObject.Changed(x => x.UserAccountType);
            // These change flags are taken once and reused by the login, email, role and account
            // type checks further down.
            var emailChanged = patchObject.Changed(x => x.Email);
            var userLoginChanged = patchObject.Changed(x => x.UserLogin);

            Employee employee = null;
            // Type 2 targets load their Employee row up front because its CompanyId feeds the
            // settings check, the employee setup query and CanAssignAccessRolesToEmployee later. A
            // missing row ends the patch, and every later use of employee sits inside a TypeId ==
            // 2 branch.
            if (patchObject.Current.TypeId == 2)
            {
                employee = await ResolveAsync<Employee>(new EmployeeRequest
                {
                    Id = patchObject.Current.Id
                });

                if (employee == null)
                {
                    throw new WorkBookServerException($"Unable to find employe record for employee id {patchObject.Current.Id}");
                }
            }

            if (emailChanged || userLoginChanged)
            {

                // A session above account type 1 cannot touch the email or login of a target whose
                // stored account type is 1. The message names the fields, for example "Email,
                // UserLogin" when both changed.
                if (UserSession.UserAccountType > 1 && patchObject.Original.UserAccountType == 1)
                {
                    var willBeChanged = new List<string>();

                    if (emailChanged)
                    {
                        willBeChanged.Add(nameof(Resource.Email));
                    }

                    if (userLoginChanged)
                    {
                        willBeChanged.Add(nameof(Resource.UserLogin));
                    }

                    throw MessageException(MessageEnum.Resource_CurrentAccessLevelCantChange, string.Join(", ", willBeChanged));
                }

                // only employees and portal users can have a user login
                if (userLoginChanged && patchObject.Current.TypeId != 2 && patchObject.Current.TypeId != 10
                    && patchObject.Current.UserLogin != null
                )
                {
                    throw new WorkBookServerException($"Resource type {patchObject.Current.TypeId} does not support user login");
                }

                // lower access levels cant change the login of portal users
                if (userLoginChanged && UserSession.UserAccountType > 2 && patchObject.Current.TypeId == 10)
                {
                    // Login changes on type 10 targets need session account type 1 or 2.
                    throw new WorkBookServerException("You dont have access to change the user login name");
                }

                // For type 2 targets, email or login edits also need settings access in the
                // employee's company. When both changed, the email message is the one thrown.
                if (patchObject.Current.TypeId == 2)
                {
                    // check that we are allowed to change these stuff
                    bool hasUserSetupAccess = await CheckAccessToSettings(employee.CompanyId, false);

                    if (!hasUserSetupAccess)
                    {
                        if (emailChanged)
                        {
                            throw MessageException(MessageEnum.Employee_NoAccess2ChangeEmployeesEmail);
                        }

                        if (userLoginChanged)
                        {
                            throw MessageException(MessageEnum.Employee_NoAccess2ChangeEmployeesLogin);
                        }
                    }
                }
            }

            // next we check that we actually have a right to change it
            if (patchObject.Current.Id != UserSession.UserId)
            {
                // first we check simple things like we are not portal users or basic users
                if (UserSession.PortalUser || UserSession.UserAccountType > 2)
                {
                    // Editing another resource is refused outright for portal sessions and account
                    // types above 2, before the finer employee checks below.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_NoRightToUpdateOtherResources), MessageEnum.Resource_NoRightToUpdateOtherResources);
                }

                // hasFullAccess is true for type 1 sessions, or for type 2 sessions with an
                // EmployeeCompany row granting AllowEmployeeSetup in the target's company.
                if (patchObject.Current.TypeId == 2)
                {
                    // administrators and super users with employee setup rights in the employees company have full access
                    var hasFullAccess = UserSession.UserAccountType == 1
                        || (UserSession.UserAccountType == 2
                            && await Db.ExistsAsync(Db.From<EmployeeCompany>().Where(x => x.CompanyId == employee.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId)));

                    // Without full access, a target with a lower account type number is off
                    // limits. Example: a type 2 session without setup rights is refused for a
                    // target of type 1, but passes for targets of type 2 or 3. A null target type
                    // also passes, because the comparison is false.
                    if (!hasFullAccess && patchObject.Current.UserAccountType < UserSession.UserAccountType)
                    {
                        // we have limited access and we are trying to change someone on a higher level
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_NoRightToUpdateOtherEqualOrSuperUsers), MessageEnum.Employee_NoRightToUpdateOtherEqualOrSuperUsers);
                    }

                    // Runs the separate employee setup access check for the target id once the
                    // account level comparison has passed.
                    await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest
                    {
                        Id = patchObject.Current.Id
                    });
                }
            }

            // non administrators must have access to the parent of a portal user
            if (UserSession.UserAccountType > 1
                && patchObject.Current.TypeId == 10
            )
            {
                var parentResourceId = patchObject.Current.ParentResourceId;

                // Sessions above account type 1 editing a type 10 target need that target to have
                // a parent; the parent is then resolved through a ResourceRequest.
                if (parentResourceId == null)
                {
                    throw new WorkBookServerException("Parent resource id not defined.");
                }

                // check that we can setup this 
                var resource = await ResolveAsync<Resource>(new ResourceRequest
                {
                    Id = parentResourceId.Value,
                });
            }

            if (emailChanged && !string.IsNullOrEmpty(patchObject.Current.Email))
            {
                // A changed, non-empty email is checked for uniqueness only when the
                // Validate_EmailPipResources system variable is 3. Any other value skips the
                // lookup, and clearing the email skips it too.
                if (GetSystemVariable<int>(SystemVariableEnum.Validate_EmailPipResources) == 3)
                {
                    var resourceAlreadyExists = await Db.ExistsAsync<Resource>(Db.From<Resource>().Where(x => x.Email == patchObject.Current.Email));

                    if (resourceAlreadyExists)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_EmailInUse), MessageEnum.Resource_EmailInUse);
                    }
                }
            }

            // if initials are changed, they cant be empty we would die later when doing times if it is the case
            if (patchObject.Changed(x => x.Initials) && string.IsNullOrWhiteSpace(patchObject.Current.Initials))
            {
                // Initials are only checked when they change, so a record already holding blank
                // initials can still be patched on other fields.
                throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_ResourceInitialsCantBeEmpty), MessageEnum.Resource_ResourceInitialsCantBeEmpty);
            }

            // get original access role for later validation
            bool invalidateApiKeys = false;
            // Read before any role change so the old role's API value can be compared later. A
            // resource without a matching role yields null, which the ?. below handles.
            var originalAccessRole = await Db.SingleAsync<ApplicationAccessRole>(x => patchObject.Original.ApplicationAccessRoleId == x.Id);

            if (patchObject.Changed(x => x.ApplicationAccessRoleId))
            {
                if (UserSession.UserAccountType == 3)
                {
                    // A type 3 session may only change the role of targets with a larger account
                    // type number. Example: a target of type 2 or 3 throws and a target of type 4
                    // passes; a null target type passes since the comparison is false.
                    if (patchObject.Current.UserAccountType <= UserSession.UserAccountType)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Msg_SuperUserCantChangeSysAmin), MessageEnum.Msg_SuperUserCantChangeSysAmin);
                    }
                }

                // users have restricted access options
                if (patchObject.Current.TypeId == 2 && patchObject.Current.UserAccountType <= 3)
                {
                    // only keep role if its resource type
                    var rTypeRole = await Db.SingleAsync<ApplicationAccessRole>(
                        x => patchObject.Current.ApplicationAccessRoleId == x.Id
                        && x.ResourceType == patchObject.Current.TypeId
                    );

                    if (rTypeRole == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_AccessLevelIsNotTypeEmployee), MessageEnum.Resource_AccessLevelIsNotTypeEmployee);
                    }

                    // the role must match the system access level
                    if (patchObject.Current.UserAccountType != null && patchObject.Current.UserAccountType != rTypeRole.UserType)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_TheSystemAccessLevelDoesntMatchTheAccessInRole), MessageEnum.Employee_TheSystemAccessLevelDoesntMatchTheAccessInRole);
                    }

                    if (!request.AllowChangeEmployeeAccessRole)
                    {
                        // The company-level assignment check is skipped when the request sets
                        // AllowChangeEmployeeAccessRole. Otherwise it runs against the target's
                        // account type and the employee's company.
                        await CanAssignAccessRolesToEmployee(patchObject.Current.UserAccountType.Value, employee.CompanyId);
                    }

                    // this means we have requested to change role and need to invalidate the API key
                    if (rTypeRole.API != originalAccessRole?.API)
                    {
                        // The flag is raised when the old and new roles differ in their API value;
                        // a missing original role compares as null.
                        invalidateApiKeys = true;
                    }
                }

                // portal users must use a portal user role
                if (patchObject.Current.TypeId == 10)
                {
                    // only keep role if its resource type
                    var rTypeRole = await Db.SingleAsync<ApplicationAccessRole>(
                        x => patchObject.Current.ApplicationAccessRoleId == x.Id
                        && x.ResourceType == patchObject.Current.TypeId
                    );

                    if (rTypeRole == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_AccessLevelIsNotTypeEmployee), MessageEnum.Resource_AccessLevelIsNotTypeEmployee);
                    }

                    // Portal targets must get a role whose ResourceType and UserType are both 10.
                    // When the target has an account type, the role's UserType must also equal it.
                    if ((patchObject.Current.UserAccountType != null && patchObject.Current.UserAccountType != rTypeRole.UserType)
                        || rTypeRole.ResourceType != 10
                        || rTypeRole.UserType != 10)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_TheSystemAccessLevelDoesntMatchTheAccessInRole), MessageEnum.Employee_TheSystemAccessLevelDoesntMatchTheAccessInRole);
                    }
                }
            }

            if (accountTypeChanged)
            {
                // A type 2 session can neither move a target out of account type 1 nor into it.
                if (UserSession.UserAccountType == 2 && patchObject.Original.UserAccountType == 1 &&
                    patchObject.Current.UserAccountType != 1)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_SuperUserCantChangeAdmins), MessageEnum.Employee_SuperUserCantChangeAdmins);
                }

                // For example, a type 2 session changing a target from type 3 to type 1 gets this
                // second message.
                if (UserSession.UserAccountType == 2 && patchObject.Original.UserAccountType != 1 &&
                    patchObject.Current.UserAccountType == 1)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_SuperUserCantChangeAdmins2), MessageEnum.Employee_SuperUserCantChangeAdmins2);
                }

                // The new account type must be a valid UserType enum value before the switch below
                // acts on it.
                if (!EnumValueCheck(WBEnumsEnum.UserType, patchObject.Current.UserAccountType.Value))
                {
                    throw new WorkBookServerException("Invalid UserAccountType, see enum 110 for valid values.");
                }

                // now we enforce the access role that belongs to the user account type
                switch (patchObject.Current.UserAccountType)
                {
                    case 1:
                        // Account type 1 gets the single role whose UserType and ResourceType
                        // match the target, replacing any role sent in the patch. This runs after
                        // the role checks above, so the role set here does not pass through them.
                        var portalRole = await Db.SingleAsync<ApplicationAccessRole>(
                            x => x.UserType == patchObject.Current.UserAccountType
                            && x.ResourceType == patchObject.Current.TypeId);

                        patchObject.Current.ApplicationAccessRoleId = portalRole.Id;

                        break;

                    case 2:
                    case 3:
                        // Types 2 and 3 keep whichever role Current holds, but must have one.
                        var selectedId = patchObject.Current.ApplicationAccessRoleId;

                        if (selectedId == null)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.AcceedDenied_NoAccessRoleSelected), MessageEnum.AcceedDenied_NoAccessRoleSelected);
                        }

                        break;

                    case 4:
                    case 5:
                        // turn off API role + this invalidates any API keys
                        invalidateApiKeys = true;
                        patchObject.Current.ApplicationAccessRoleId = null;

                        break;

                    default: break;
                };
            }

            // This runs on every patch, not only when Name changes, so a stored empty name blocks
            // any patch until a name is supplied.
            if (string.IsNullOrEmpty(patchObject.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Resource_PleaseSpecifyANameForTheResource), MessageEnum.Resource_PleaseSpecifyANameForTheResource);
            }

            bool resourceNameChanged = false;

            if (patchObject.Changed(x => x.Name))
            {
                resourceNameChanged = true;

                // Duplicate checks run only for active resources. Types other than 10, and
                // bookable type 10 resources, go through the resource name check. Non-bookable
                // type 10 resources with a parent go through the per-parent contact check.
                // Inactive ones, and parentless non-bookable type 10 ones, skip both. The record's
                // own id is passed as ExcludeResourceId in either request.
                if (patchObject.Current.Active && (patchObject.Current.TypeId != 10 || (patchObject.Current.TypeId == 10 && patchObject.Current.ResourceBookable)))
                {
                    // perform resource name duplicate check
                    var resp = await Get(new ResourceCheckDuplicateNameRequest()
                    {
                        Name = patchObject.Current.Name,
                        ParentResourceId = patchObject.Current.ParentResourceId,
                        ExcludeResourceId = patchObject.Current.Id
                    });
                }
                else if (patchObject.Current.Active && patchObject.Current.TypeId == 10 && !patchObject.Current.ResourceBookable && patchObject.Current.ParentResourceId != null)
                {
                    // it is a contact that can only be associated to a a parent so we need to check if the contact name is assigned to a parent twice
                    var resp = await Get(new ContactCheckDuplicateNameRequest()
                    {
                        Name = patchObject.Current.Name,
                        ParentResourceId = patchObject.Current.ParentResourceId.Value,
                        ExcludeResourceId = patchObject.Current.Id
                    });
                }
            }

            if (userLoginChanged)
            {
                if (patchObject.Current.UserLogin != null)
                {
                    // A comma in the login is refused. The duplicate lookup lowercases both sides,
                    // so "ABC" clashes with a stored "abc" owned by another resource, and the
                    // message names that resource.
                    if (patchObject.Current.UserLogin.Contains(','))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Employee_UserLoginNotValid), MessageEnum.Employee_UserLoginNotValid);
                    }

                    // check for duplicated user login
                    var emp = await Db.SingleAsync(Db.From<Resource>().Where(x => x.UserLogin.ToLower() == patchObject.Current.UserLogin.ToLower()));

                    if (emp != null && (emp.Id != patchObject.Current.Id))
                    {
                        throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.Employee_UserLoginAlreadyExists), emp.Name));
                    }
                }

                // Any login change, including clearing it to null, sets the password expiry date
                // to the current UTC time.
                patchObject.Current.UserPasswordExpireDate = DateTime.UtcNow;
            }

            // API
            if (UserSession.UserAccountType == 3)
            {
                // Type 3 sessions may not change any of these fields, even though the allowed list
                // above includes them; this check runs after that list check.
                if (patchObject.AnyChanged(x => new
                {
                    x.ResponsibleResourceId,
                    x.PrimaryContactId,
                    x.Active,
                    x.Comment,
                    x.UserAccountType,
                    x.IsLeadSource,
                    x.IsPartner,
                    x.Title,
                    x.ApplicationAccessRoleId,
                    x.DefaultActivityType,
                    x.ResourceBusinessId,
                    x.Optional1,
                    x.Optional2,
                    x.Optional3,
                    x.Optional4,
                    x.Optional5,
                    x.Optional6,
                    x.Optional7,
                    x.Optional8,
                    x.Optional9,
                    x.Optional10,
                    x.PublicNumber,
                    x.TimeEntryShowOnLogin,
                    x.ExternalCode
                }))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AcceedDenied_API_Guest), MessageEnum.AcceedDenied_API_Guest);
                }
            }

            // Country, state, county and postcode are re-resolved together when any of them
            // changes. Example: Country "45" parses to 45 and is looked up by id, while a letter
            // code or null fails to parse, leaves 0 and is looked up by CountryCode. A match
            // rewrites Country to that row's code; no match keeps the sent value.
            if (patchObject.AnyChanged(x => new { x.Country, x.CountryStateId, x.CountryCountyId, x.PostCode }))
            {
                int tryIntCountry = 0;
                int.TryParse(patchObject.Current.Country, out tryIntCountry);

                // the person is sending an ID not a country code so we are going to convert it
                CountryDTO country = null;
                if (tryIntCountry > 0)
                {
                    country = await Db.SingleByIdAsync<CountryDTO>(tryIntCountry);
                }
                else
                {
                    // the next thing to do is to find the correct country
                    country = await Db.SingleAsync<CountryDTO>(Db.From<CountryDTO>().Where(x => x.CountryCode == patchObject.Current.Country));
                }

                if (country != null)
                {
                    patchObject.Current.Country = country.CountryCode;
                }

                // now we attempt from here to match a state

                // search for state
                var stat = await RunInProcessAsync<Tuple<int?, int?, int?>>(async () =>
                {
                    var where = new { stid = patchObject.Current.CountryStateId }.ToDynamic();

                    // The state id is resolved through CountryUtility. Item1 is read as a country
                    // id, and Item2 and Item3 overwrite the state and county ids below.
                    return await CountryUtility.AttemptResolveStateAndCountyByIds(this, where, true);
                });

                // A resolved country id replaces the country found above. If none is resolved
                // while a state id was sent, Country is cleared; if both are null, the earlier
                // Country stays.
                if (stat.Item1 != null)
                {
                    // short circuit edit
                    country = await Db.SingleByIdAsync<CountryDTO>(stat.Item1);

                    if (country != null)
                    {
                        patchObject.Current.Country = country.CountryCode;
                    }
                }
                else if (patchObject.Current.CountryStateId != null)
                {
                    patchObject.Current.Country = null;
                }

                patchObject.Current.CountryStateId = stat.Item2;
                patchObject.Current.CountryCountyId = stat.Item3;

                // When a county id remains, a second lookup by county id returns country id, City,
                // state and county in Item1 to Item4, and all four overwrite Current. No country
                // id clears Country.
                if (patchObject.Current.CountryCountyId != null)
                {
                    // search for county
                    var stre = await RunInProcessAsync<Tuple<int?, string, int?, int?>>(async () =>
                    {
                        var where = new { ctid = patchObject.Current.CountryCountyId }.ToDynamic();
                        return await CountryUtility.AttemptResolveStateAndCountyByIds(this, where, true);
                    });

                    if (stre.Item1 != null)
                    {
                        // short circuit edit
                        country = await Db.SingleByIdAsync<CountryDTO>(stre.Item1);

                        if (country != null)
                        {
                            patchObject.Current.Country = country.CountryCode;
                        }
                    }
                    else
                    {
                        patchObject.Current.Country = null;
                    }

                    patchObject.Current.City = stre.Item2;

                    patchObject.Current.CountryStateId = stre.Item3;
                    patchObject.Current.CountryCountyId = stre.Item4;
                }
            }

            // we do validate language type if changed
            if (patchObject.Changed(x => x.InterfaceLCID) && patchObject.Current.InterfaceLCID != null)
            {
                // The language must exist, be marked IsTranslated and not be id 1103; setting
                // InterfaceLCID to null skips the lookup.
                var exists = await Db.ExistsAsync(Db.From<LanguageDTO>().Where(x => x.Id != 1103 && x.IsTranslated == true && x.Id == patchObject.Current.InterfaceLCID));

                if (!exists)
                {
                    throw new WorkBookMessageException("Invalid WorkBook language");
                }
            }

            // check valid report types
            if (patchObject.Changed(x => x.ReportLCID) && patchObject.Current.ReportLCID != null)
            {
                // ReportLCID follows the same rule as InterfaceLCID above.
                var exists = await Db.ExistsAsync(Db.From<LanguageDTO>().Where(x => x.Id != 1103 && x.IsTranslated == true && x.Id == patchObject.Current.ReportLCID));

                if (!exists)
                {
                    throw new WorkBookMessageException("Invalid WorkBook language");
                }
            }

            // All writes happen inside this transaction: the update, any message view settings
            // change, and the final re-read of the resource.
            var result = await CreateTransactionAsync(async () =>
            {
                // Current, with every rewrite made above, becomes the model written by
                // UpdateOneStatement.
                var currentModel = patchObject.ToCurrentModel<Resource>(this);

                // now we update this resource
                await Rdal.NewStatementAsync(new UpdateOneStatement<Resource>(currentModel));

                if (Rdal.UtilityFactory.GetUtility<IResourcesUtility>().IsTypeContact(currentModel.TypeId))
                {
                    // Contact-type resources must have MessageViewSettings under their own id; a
                    // missing row throws inside the transaction.
                    var resMv = await Rdal.NewStatementAsync(new SelectOneStatement<MessageViewSettings>(currentModel.Id));

                    if (resMv == null)
                    {
                        throw new WorkBookMessageException($"Unable to find messages view settings for resource id {currentModel.Id}");
                    }

                    var callingResource = await Db.SingleAsync<Resource>(x => x.Id == UserSession.ResourceId);

                    await resMv.LoadRelatedAsync(Rdal);

                    // Default group views are filled only when neither the contact view nor the
                    // contact person view has a GroupViewId. If either already has one, nothing
                    // here changes.
                    if (resMv.MsgViews.FirstOrDefault(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_Contact)?.GroupViewId == null
                        && resMv.MsgViews.FirstOrDefault(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_ContactPerson)?.GroupViewId == null)
                    {
                        var contactGVs = Db.From<GroupView>().Where(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_Contact).Select(x => x.Id);
                        var contactPersonGVs = Db.From<GroupView>().Where(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_ContactPerson).Select(x => x.Id);

                        // Sessions other than limited pick from their own or public group views.
                        // Limited sessions pick from views owned by the calling resource's
                        // ResponsibleResourceId.
                        if (UserSession.UserAccountType != WBEnumsEnum.UserType_Limited)
                        {
                            contactGVs = contactGVs.Where(x => x.ResourceId == UserSession.ResourceId || x.IsPublic == (int)WBEnumsEnum.ModuleGroupView_Public);
                            contactPersonGVs = contactPersonGVs.Where(x => x.ResourceId == UserSession.ResourceId || x.IsPublic == (int)WBEnumsEnum.ModuleGroupView_Public);
                        }
                        else
                        {
                            contactGVs = contactGVs.Where(x => x.ResourceId == callingResource.ResponsibleResourceId);
                            contactPersonGVs = contactPersonGVs.Where(x => x.ResourceId == callingResource.ResponsibleResourceId);
                        }

                        // ScalarAsync takes the first column of the first returned row, and these
                        // queries have no ordering. With several matching views, the one picked
                        // depends on the database's row order; no match gives null and leaves that
                        // view unset.
                        var contactGVId = await Db.ScalarAsync<int?>(contactGVs);
                        var contactPersonGVId = await Db.ScalarAsync<int?>(contactPersonGVs);

                        // we match any views and give them what they need
                        var contactMv = resMv.MsgViews.FirstOrDefault(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_Contact);
                        // Only entries already present in MsgViews are filled; no new entries are
                        // added.
                        if (contactGVId != null && contactMv != null)
                        {
                            contactMv.GroupViewId = contactGVId;
                        }

                        var contactPersonMv = resMv.MsgViews.FirstOrDefault(x => x.ObjectType == (int)WBEnumsEnum.ModuleType_ContactPerson);
                        if (contactPersonGVId != null && contactPersonMv != null)
                        {
                            contactPersonMv.GroupViewId = contactPersonGVId;
                        }

                        // The settings are saved even when neither group view id was found.
                        await Rdal.NewUpdateAsync(resMv);
                    }
                }

                // The resource is re-read after the update, so the caller receives what
                // ResolveAsync returns rather than the patch model.
                return await ResolveAsync<Resource>(new ResourceRequest()
                {
                    Id = patchObject.Current.Id
                });
            });

            return result;
        }

        public async Task<Resource> Patch(UpdateUserSettingsRequest request)
        {
            // Only Id and Patch are copied, so AllowChangeResourceFolder and
            // AllowChangeEmployeeAccessRole keep whatever defaults the request type gives them.
            var patchRequest = new PatchResourceRequest()
            {
                Id = request.Id,
                Patch = request.Patch
            };

            var res = await Patch(patchRequest);

            // When the patched record is the caller's own, the auth session is refreshed from the
            // returned resource so session values follow the change.
            if (res != null && res.Id == UserSession.UserId)
            {
                await RefreshAuthSession(UserSession, res, UserSession.ResourceId, UserSession.UserId, UserAuthRepository);
            }

            return res;
        }
    }
}
