/*
 * Decides whether an access role may call a given request and verb, and defines a message that
 * carries a role id. The check chooses one of two paths by the role's API flag. API roles need an
 * explicit grant row. Other roles are allowed if the role is the built-in one, if no rule is
 * registered for the request, or if a direct grant exists. Otherwise access is derived from
 * navigation structure entries linked to the request, after those entries pass row-level
 * filtering.
 */
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
// using WorkBook.Shared.ServiceModel.Requests.Core.Action; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Force; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.GlobalLevel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
// using WorkBook.Shared.ServiceModel.Requests.Core.Rest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Type; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Custom; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Field; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WebAPI; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.Logic;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
using System.Data;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
// using WorkBook.Shared.ServiceModel.DTO.Core.Privilege; (namespace held by no part)
// using WorkBook.RestEngine.Data; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Setting; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Resources.DataAccess;

namespace WorkBook.Core.Module.Services;

public partial class AccessService : WorkBookService
{
    public async Task<bool> Get(HasAccessRequest request)
    {
        // Both paths below read the loaded role's fields, so this lookup runs before anything
        // else.
        var role = await Db.SingleByIdAsync<ApplicationAccessRole>(request.ApplicationAccessRoleId);

        // API roles get no fallback. They pass only when a mapping row with Access true links this
        // role to a matching request.
        if (role.API)
        {

            var apiQuery = Db.From<AccessRequest>();

            apiQuery.Join<ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId);

            apiQuery.Where<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == role.Id && x.Access == true);
            apiQuery.Where<AccessRequest>(x => x.Request == request.Request);
            // A stored rule with a null Verb matches every verb, so a rule saved as (Request "X",
            // Verb null) also covers a POST to "X".
            apiQuery.Where<AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

            return await Db.ExistsAsync(apiQuery);
        }
        else
        {
            // Role id 1 bypasses every rule below for non-API roles.
            if (request.ApplicationAccessRoleId == 1)
            {
                return true;
            }

            var overrideQuery = Db.From<AccessRequest>();

            overrideQuery.Where<AccessRequest>(x => x.Request == request.Request);
            overrideQuery.Where<AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

            // Requests with no registered rule at all are open to every non-API role.
            if (!await Db.ExistsAsync(overrideQuery))
            {
                return true;
            }


            var accessQuery = Db.From<AccessRequest>();

            // Prefixing columns with table names keeps the joined tables' same-named columns, such
            // as Id, apart in the generated SQL.
            accessQuery.PrefixFieldWithTableName = true;


            accessQuery.Where<AccessRequest>(x => x.Request == request.Request);
            accessQuery.Where<AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

            accessQuery.LeftJoin<ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId && aarar.ApplicationAccessRoleId == request.ApplicationAccessRoleId);


            var aarar = await Db.SingleAsync<ApplicationAccessRoleAccessRequest>(accessQuery);

            // A missing mapping row or an Access value that is not true does not deny access here.
            // It falls through to the navigation check.
            if (aarar != null && aarar.Access.GetValueOrDefault() == true)
            {
                return true;
            }
        }

        // Joins the request to structure entries through its application elements. The user-type
        // flags then keep only entries that grant that kind of user access.
        var navigationCheckQuery = Db.From<AccessRequest>();

        navigationCheckQuery.Join<ApplicationElementAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId);
        navigationCheckQuery.Join<ApplicationElementAccessRequest, ApplicationElements>((aear, ae) => aear.ApplicationElementId == ae.Id);
        navigationCheckQuery.Join<ApplicationElements, ApplicationStructure>((ae, aps) => ae.Id == aps.ElementId);

        navigationCheckQuery.Where<AccessRequest>(x => x.Request == request.Request);
        navigationCheckQuery.Where<AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

        if (request.AdvancedUser)
        {
            navigationCheckQuery.Where<ApplicationStructure>(x => x.AdvancedUserAccess != 0);
        }

        if (request.BasicUser)
        {
            navigationCheckQuery.Where<ApplicationStructure>(x => x.BasicUserAccess != 0);
        }

        if (request.PortalUser)
        {
            navigationCheckQuery.Where<ApplicationStructure>(x => x.PortalUserAccess != 0);
        }

        // The clone is used to load candidate structures. The original query later gets the id
        // filter and the role join, and those must not affect this lookup.
        var qu = navigationCheckQuery.Clone();
            
        qu.Select<ApplicationStructure>(x => new { x.Id, x.AdvancedUserAccess, x.BasicUserAccess, x.PortalUserAccess });

        var applicationStructures = await Db.SelectAsync<ApplicationStructure>(qu);

        //Check elements from the users structure that haven't been filtered out by user access row level security
        var wasinprocess = Request.IsInProcessRequest();
        
        // The filter service runs as an in-process request. The flag is released afterwards only
        // if this method set it, so a caller that was already in-process keeps its state.
        if (!wasinprocess) Request.SetInProcessRequest();
        
        applicationStructures = await ResolveAsync<List<ApplicationStructure>>(new FilterApplicationStructureByAccessRequest { UserId = request.UserId, ApplicationAccessRoleId = request.ApplicationAccessRoleId, Structures = applicationStructures });
        
        if (!wasinprocess) Request.ReleaseIfInProcessRequest();

        // Limits the check to structure ids that survived row-level filtering. If none survive, no
        // row can come back.
        navigationCheckQuery.WBIn<AccessRequest, ApplicationStructure>(x => x.Id, applicationStructures.Select(x => x.Id));
           
        navigationCheckQuery.LeftJoin<ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId && aarar.ApplicationAccessRoleId == request.ApplicationAccessRoleId);

        // Only the first joined row is considered. Its Access comes from the left-joined role
        // mapping for this role.
        var rights = (await Db.WBSelectAsync<AccessRequest, ApplicationAccessRoleAccessRequest>(navigationCheckQuery)).FirstOrDefault();

        // Denies only when no row comes back or its Access compares equal to false.
        if (rights == null || rights.Access == false)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// The attribute limits the message to local-subnet or message-queue delivery and keeps it
    /// visible only on localhost.
    /// </summary>
    [RestrictAttribute(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibleLocalhostOnly = true)] 
    public class AccessUpdatedMessage
    {
        /// <summary>
        /// Identifies the access role whose rules the message concerns.
        /// </summary>
        public int ApplicationAccessRoleId { get; set; }
    } 
}
