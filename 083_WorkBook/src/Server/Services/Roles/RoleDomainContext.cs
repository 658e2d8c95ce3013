using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using WorkBook.Server.BusinessLogic;
using System.Security.Cryptography;



namespace WorkBook.Server.Services.Roles
{
    public sealed class RoleDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        public RoleDomainContext()
            : this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IRoleDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Roles-RoleDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URII.</param>
        public RoleDomainContext(System.Uri serviceUri)
            : this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IRoleDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public RoleDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient)
            : base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="AccessRole"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<AccessRole> AccessRoles
        {
            get
            {
                // This returns the set that the container created, so the entity type must be
                // registered in RoleDomainContextEntityContainer, or this call fails.
                return this.EntityContainer.GetEntitySet<AccessRole>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="AccessRoleToAppMenuItem"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<AccessRoleToAppMenuItem> AccessRoleToAppMenuItems
        {
            get
            {
                return this.EntityContainer.GetEntitySet<AccessRoleToAppMenuItem>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="AppMenuItem"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<AppMenuItem> AppMenuItems
        {
            get
            {
                return this.EntityContainer.GetEntitySet<AppMenuItem>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CompAll"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CompAll> CompAlls
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompAll>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="EmpActive"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpActive> EmpActives
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpActive>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="EmpComp"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpComp> EmpComps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpComp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Ress"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses
        {
            get
            {
                // This set receives the results of GetResses, GetRessesByType and GetUsersByRole
                // together, so after several loads it holds the combined entities, not only the
                // last query's.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="PickList"/> entities that can be queried using this <see cref="DomainContext"/> instance.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists
        {
            get
            {
                // This set is read-only on the client, because it is registered with
                // EntitySetOperations.None.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetAccessRoles' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AccessRole> GetAccessRolesQuery()
        {
            // ValidateMethod runs the validation declared for this operation before any request is
            // built, so a failure throws here and nothing is sent.
            this.ValidateMethod("GetAccessRolesQuery", null);
            // The last two arguments are hasSideEffects = false and isComposable = true. Because
            // the query has no side effects it may be sent as a GET, which matches the WebGet
            // attribute on BeginGetAccessRoles. Because it is composable, Where, OrderBy, Skip and
            // Take added by the caller are sent to the server instead of being applied on the
            // client.
            return base.CreateQuery<AccessRole>("GetAccessRoles", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetAccessRolesForSetup' operation.
        /// </summary>
        /// <param name="userTypeId">The value for the 'userTypeId' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AccessRole> GetAccessRolesForSetupQuery(int userTypeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the server parameter name exactly. With a different key the
            // operation gets no value for userTypeId.
            parameters.Add("userTypeId", userTypeId);
            this.ValidateMethod("GetAccessRolesForSetupQuery", parameters);
            // This query is composable and has no side effects, so the caller may add further
            // operators and the request can be sent as a GET.
            return base.CreateQuery<AccessRole>("GetAccessRolesForSetup", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetAccessRoleToAppMenuItem' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AccessRoleToAppMenuItem> GetAccessRoleToAppMenuItemQuery()
        {
            this.ValidateMethod("GetAccessRoleToAppMenuItemQuery", null);
            return base.CreateQuery<AccessRoleToAppMenuItem>("GetAccessRoleToAppMenuItem", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetAppMenuItems' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AppMenuItem> GetAppMenuItemsQuery()
        {
            this.ValidateMethod("GetAppMenuItemsQuery", null);
            return base.CreateQuery<AppMenuItem>("GetAppMenuItems", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetCompAll' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CompAll> GetCompAllQuery()
        {
            this.ValidateMethod("GetCompAllQuery", null);
            return base.CreateQuery<CompAll>("GetCompAll", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetEmpActive' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpActive> GetEmpActiveQuery()
        {
            this.ValidateMethod("GetEmpActiveQuery", null);
            return base.CreateQuery<EmpActive>("GetEmpActive", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetEmpComp' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpComp> GetEmpCompQuery()
        {
            this.ValidateMethod("GetEmpCompQuery", null);
            return base.CreateQuery<EmpComp>("GetEmpComp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetResses' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessesQuery()
        {
            this.ValidateMethod("GetRessesQuery", null);
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetRessesByType' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessesByTypeQuery()
        {
            this.ValidateMethod("GetRessesByTypeQuery", null);
            // This query takes no parameters, so any narrowing the caller needs has to be composed
            // onto the returned query.
            return base.CreateQuery<Ress>("GetRessesByType", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetUserAccountType' operation.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetUserAccountTypeQuery()
        {
            this.ValidateMethod("GetUserAccountTypeQuery", null);
            // The results are PickList entities, which load into the read-only PickLists set.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetUserAccountType", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be used to query the 'GetUsersByRole' operation.
        /// </summary>
        /// <param name="roleId">The value for the 'roleId' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance that can be composed and executed.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetUsersByRoleQuery(int roleId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the server parameter name. The results are Ress entities, so they
            // load into the same Resses set as GetResses and are merged by identity with entities
            // already there.
            parameters.Add("roleId", roleId);
            this.ValidateMethod("GetUsersByRoleQuery", parameters);
            return base.CreateQuery<Ress>("GetUsersByRole", parameters, false, true);
        }

        /// <summary>
        /// Invokes the AccessRoleCreate operation.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole> AccessRoleCreate(AccessRole role, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The role entity is sent as a parameter of an invoke operation and not as part of a
            // change set, so pending edits on it are not tracked or accepted by SubmitChanges.
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleCreate", parameters);
            // Every invoke operation here passes hasSideEffects = true, including the read-only
            // ones such as GetMessageByID, so each is sent as a POST. The contract declares no
            // WebGet for them, so this flag has to stay in step with the server operation.
            return this.InvokeOperation<AccessRole>("AccessRoleCreate", typeof(AccessRole), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AccessRoleCreate operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{AccessRole}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole> AccessRoleCreate(AccessRole role)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleCreate", parameters);
            // The return type passed in, typeof(AccessRole), must match the type in the cast. If
            // the two drift apart the cast fails at run time instead of at compile time.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole>)(this.InvokeOperation("AccessRoleCreate", typeof(AccessRole), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the AccessRoleDelete operation.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AccessRoleDelete(AccessRole role, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleDelete", parameters);
            // typeof(void) marks an operation with no return value, so the untyped InvokeOperation
            // is returned and completion is the only result.
            return this.InvokeOperation("AccessRoleDelete", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AccessRoleDelete operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AccessRoleDelete(AccessRole role)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleDelete", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("AccessRoleDelete", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the AccessRoleDuplicate operation.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole> AccessRoleDuplicate(AccessRole role, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleDuplicate", parameters);
            return this.InvokeOperation<AccessRole>("AccessRoleDuplicate", typeof(AccessRole), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AccessRoleDuplicate operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{AccessRole}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="role">The value for the 'role' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole> AccessRoleDuplicate(AccessRole role)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("role", role);
            this.ValidateMethod("AccessRoleDuplicate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<AccessRole>)(this.InvokeOperation("AccessRoleDuplicate", typeof(AccessRole), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is sent as a parameter of the request, so a large array makes a large
            // POST body. A null array is passed through unchanged, with no check on the client.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetAccessRights operation.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAccessRights(int userId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetAccessRights", parameters);
            // The result is a dictionary from string to int that the server builds. The client
            // does not check its keys or values.
            return this.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>("GetAccessRights", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetAccessRights operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAccessRights(int userId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetAccessRights", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>)(this.InvokeOperation("GetAccessRights", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetAppMenuAccessRights operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAppMenuAccessRights(Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>> callback, object userState)
        {
            this.ValidateMethod("GetAppMenuAccessRights", null);
            // Null is passed for the parameters because the operation has none. ValidateMethod is
            // still called, for consistency.
            return this.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>("GetAppMenuAccessRights", typeof(System.Collections.Generic.Dictionary<string, int>), null, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetAppMenuAccessRights operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAppMenuAccessRights()
        {
            this.ValidateMethod("GetAppMenuAccessRights", null);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>)(this.InvokeOperation("GetAppMenuAccessRights", typeof(System.Collections.Generic.Dictionary<string, int>), null, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both values must be present with these exact keys. throwException is passed to the
            // server as given, and the client adds no handling of its own.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The parameters are added in the same order as the server signature; the keys, not
            // the order, are what bind them.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is sent unchanged as an integer, with no check on the client.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are sent as plain integers. Zero or negative values are not rejected here.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the setCrossCompanyAccessMultiSP operation.
        /// </summary>
        /// <param name="methodId">The value for the 'methodId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is completed.  May be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation setCrossCompanyAccessMultiSP(int methodId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The operation returns nothing, so only success or failure of the returned operation
            // can be observed.
            parameters.Add("methodId", methodId);
            this.ValidateMethod("setCrossCompanyAccessMultiSP", parameters);
            return this.InvokeOperation("setCrossCompanyAccessMultiSP", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the setCrossCompanyAccessMultiSP operation.
        /// Use this overload if you do not wish to specify a completion callback, as
        /// the operation can still be tracked by the returned <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.
        /// Otherwise, use the overload that accepts a callback.
        /// </summary>
        /// <param name="methodId">The value for the 'methodId' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation setCrossCompanyAccessMultiSP(int methodId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("methodId", methodId);
            this.ValidateMethod("setCrossCompanyAccessMultiSP", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("setCrossCompanyAccessMultiSP", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="RoleDomainContextEntityContainer"/> entity container.
        /// </summary>
        /// <returns>A new instance of the <see cref="RoleDomainContextEntityContainer"/> entity container.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build the container that all the entity sets above read
            // from.
            return new RoleDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the entity container for the <see cref="RoleDomainContext"/> domain context.
        /// </summary>
        internal sealed class RoleDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="RoleDomainContextEntityContainer"/> class.
            /// </summary>
            public RoleDomainContextEntityContainer()
            {
                // Each entity type this context can load must have a set registered here, or
                // GetEntitySet in the properties above fails for it. PickList uses None, so its
                // set is read-only on the client: adding, editing or removing a PickList is
                // rejected locally and never reaches SubmitChanges.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // AccessRole, AccessRoleToAppMenuItem, AppMenuItem and EmpComp allow all
                // operations, so inserts, updates and deletes on these sets go to the server
                // through SubmitChanges.
                this.CreateEntitySet<AccessRole>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<AccessRoleToAppMenuItem>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<AppMenuItem>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<CompAll>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // CompNames and EmpNames have no query or property on this context; their sets are
                // still registered so that instances of them can be held in the container.
                this.CreateEntitySet<CompNames>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpActive>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpComp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<EmpNames>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Ress allows Add and Edit but not Remove, so deleting a Ress from the Resses set
                // is refused on the client while new and changed ones are still submitted.
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Defines the WCF client interface for interacting with the 'RoleDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRoleDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'AccessRoleCreate' operation.
            /// </summary>
            /// <param name="role">The value for the 'role' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/AccessRoleCreate", ReplyAction="http://tempuri.org/RoleDomainService/AccessRoleCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/AccessRoleCreateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAccessRoleCreate(AccessRole role, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AccessRoleCreate' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            AccessRole EndAccessRoleCreate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'AccessRoleDelete' operation.
            /// </summary>
            /// <param name="role">The value for the 'role' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/AccessRoleDelete", ReplyAction="http://tempuri.org/RoleDomainService/AccessRoleDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/AccessRoleDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAccessRoleDelete(AccessRole role, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AccessRoleDelete' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            void EndAccessRoleDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'AccessRoleDuplicate' operation.
            /// </summary>
            /// <param name="role">The value for the 'role' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/AccessRoleDuplicate", ReplyAction="http://tempuri.org/RoleDomainService/AccessRoleDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/AccessRoleDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAccessRoleDuplicate(AccessRole role, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AccessRoleDuplicate' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            AccessRole EndAccessRoleDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAccessRights' operation.
            /// </summary>
            /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAccessRights", ReplyAction="http://tempuri.org/RoleDomainService/GetAccessRightsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAccessRightsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccessRights(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAccessRights' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.Collections.Generic.Dictionary<string, int> EndGetAccessRights(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAccessRoles' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAccessRoles", ReplyAction="http://tempuri.org/RoleDomainService/GetAccessRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAccessRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccessRoles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAccessRoles' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<AccessRole> EndGetAccessRoles(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAccessRolesForSetup' operation.
            /// </summary>
            /// <param name="userTypeId">The value for the 'userTypeId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAccessRolesForSetup", ReplyAction="http://tempuri.org/RoleDomainService/GetAccessRolesForSetupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAccessRolesForSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccessRolesForSetup(int userTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAccessRolesForSetup' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<AccessRole> EndGetAccessRolesForSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAccessRoleToAppMenuItem' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAccessRoleToAppMenuItem", ReplyAction="http://tempuri.org/RoleDomainService/GetAccessRoleToAppMenuItemResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAccessRoleToAppMenuItemDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccessRoleToAppMenuItem(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAccessRoleToAppMenuItem' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<AccessRoleToAppMenuItem> EndGetAccessRoleToAppMenuItem(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAppMenuAccessRights' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAppMenuAccessRights", ReplyAction="http://tempuri.org/RoleDomainService/GetAppMenuAccessRightsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAppMenuAccessRightsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAppMenuAccessRights(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAppMenuAccessRights' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.Collections.Generic.Dictionary<string, int> EndGetAppMenuAccessRights(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAppMenuItems' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAppMenuItems", ReplyAction="http://tempuri.org/RoleDomainService/GetAppMenuItemsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAppMenuItemsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAppMenuItems(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAppMenuItems' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<AppMenuItem> EndGetAppMenuItems(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RoleDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompAll' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetCompAll", ReplyAction="http://tempuri.org/RoleDomainService/GetCompAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetCompAllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompAll(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompAll' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<CompAll> EndGetCompAll(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RoleDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEmpActive' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetEmpActive", ReplyAction="http://tempuri.org/RoleDomainService/GetEmpActiveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetEmpActiveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpActive(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEmpActive' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpActive> EndGetEmpActive(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEmpComp' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetEmpComp", ReplyAction="http://tempuri.org/RoleDomainService/GetEmpCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetEmpCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEmpComp' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpComp> EndGetEmpComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RoleDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RoleDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResses' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetResses", ReplyAction="http://tempuri.org/RoleDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResses' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetRessesByType' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetRessesByType", ReplyAction="http://tempuri.org/RoleDomainService/GetRessesByTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetRessesByTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessesByType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetRessesByType' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessesByType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetUserAccountType' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetUserAccountType", ReplyAction="http://tempuri.org/RoleDomainService/GetUserAccountTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetUserAccountTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserAccountType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetUserAccountType' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetUserAccountType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetUsersByRole' operation.
            /// </summary>
            /// <param name="roleId">The value for the 'roleId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetUsersByRole", ReplyAction="http://tempuri.org/RoleDomainService/GetUsersByRoleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetUsersByRoleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsersByRole(int roleId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetUsersByRole' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetUsersByRole(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'setCrossCompanyAccessMultiSP' operation.
            /// </summary>
            /// <param name="methodId">The value for the 'methodId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/setCrossCompanyAccessMultiSP", ReplyAction="http://tempuri.org/RoleDomainService/setCrossCompanyAccessMultiSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/setCrossCompanyAccessMultiSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginsetCrossCompanyAccessMultiSP(int methodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'setCrossCompanyAccessMultiSP' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            void EndsetCrossCompanyAccessMultiSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value for the 'changeSet' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">An object, if any, to be associated with the operation's state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/SubmitChanges", ReplyAction="http://tempuri.org/RoleDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RoleDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">A reference to the outstanding asynchronous operation.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
