namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'GeneralApprovalDomainService' DomainService.
    /// </summary>
    public sealed class GeneralApprovalDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralApprovalDomainContext"/> class.
        /// </summary>
        public GeneralApprovalDomainContext() : 
                this(new WebDomainClient<GeneralApprovalDomainContext.IGeneralApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-GeneralApprove-GeneralApprovalDoma" +
                            "inService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralApprovalDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this context should connect to.</param>
        public GeneralApprovalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<GeneralApprovalDomainContext.IGeneralApprovalDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralApprovalDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">Instance of <see cref="DomainClient"/> to be used by the context.</param>
        public GeneralApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApprovalRoleAddList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ApprovalRoleAddList> ApprovalRoleAddLists
        {
            get
            {
                // The set is shared with the container for the lifetime of the context. Loading
                // the same entity twice merges by key instead of adding duplicates.
                return base.EntityContainer.GetEntitySet<ApprovalRoleAddList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Cust> Custs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionRole"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionRole> DimensionRoles
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DimensionRole>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GeneralApprovalResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GeneralApprovalResult> GeneralApprovalResults
        {
            get
            {
                // Entities in this set are tracked for changes. Edits stay pending until
                // SubmitChanges sends them to the server, and RejectChanges undoes them.
                return base.EntityContainer.GetEntitySet<GeneralApprovalResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessWithInitials"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RessWithInitials> RessWithInitials
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessWithInitials>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="ApprovalRoleAddList"/> entities using the 'GetApprovalRoleAddList' query.
        /// </summary>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'GetApprovalRoleAddList' query.</param>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetApprovalRoleAddList' query.</returns>
        public EntityQuery<ApprovalRoleAddList> GetApprovalRoleAddListQuery(int approvalTypeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("approvalTypeId", approvalTypeId);
            // ValidateMethod checks the parameters against validation attributes declared on the
            // method before anything is sent, so invalid arguments throw here on the client rather
            // than at the server.
            this.ValidateMethod("GetApprovalRoleAddListQuery", parameters);
            // The third argument marks the query as free of side effects and the fourth makes it
            // composable. The caller can append Where, OrderBy, Skip or Take before loading, and
            // the server applies them. The dictionary keys must match the server method's
            // parameter names exactly, because they are serialized by name.
            return base.CreateQuery<ApprovalRoleAddList>("GetApprovalRoleAddList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="Cust"/> entities using the 'GetCustomer' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetCustomer' query.</returns>
        public EntityQuery<Cust> GetCustomerQuery()
        {
            this.ValidateMethod("GetCustomerQuery", null);
            // Passing null parameters is valid for queries without arguments. ValidateMethod then
            // checks only the method name.
            return base.CreateQuery<Cust>("GetCustomer", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="DimensionRole"/> entities using the 'GetDimensionRole' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetDimensionRole' query.</returns>
        public EntityQuery<DimensionRole> GetDimensionRoleQuery()
        {
            this.ValidateMethod("GetDimensionRoleQuery", null);
            return base.CreateQuery<DimensionRole>("GetDimensionRole", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="GeneralApprovalResult"/> entities using the 'GetGeneralApproval' query.
        /// </summary>
        /// <param name="compId">The CompId value to use when invoking the 'GetGeneralApproval' query.</param>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'GetGeneralApproval' query.</param>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetGeneralApproval' query.</returns>
        public EntityQuery<GeneralApprovalResult> GetGeneralApprovalQuery(int compId, int approvalTypeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("approvalTypeId", approvalTypeId);
            this.ValidateMethod("GetGeneralApprovalQuery", parameters);
            // Both ids are passed to the server. The client does not filter the results further
            // unless the caller composes the query.
            return base.CreateQuery<GeneralApprovalResult>("GetGeneralApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="Ress"/> entities using the 'GetRess' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetRess' query.</returns>
        public EntityQuery<Ress> GetRessQuery()
        {
            this.ValidateMethod("GetRessQuery", null);
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke <see cref="RessWithInitials"/> entities using the 'GetRessWithInitials' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance to execute the 'GetRessWithInitials' query.</returns>
        public EntityQuery<RessWithInitials> GetRessWithInitialsQuery()
        {
            this.ValidateMethod("GetRessWithInitialsQuery", null);
            return base.CreateQuery<RessWithInitials>("GetRessWithInitials", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ApprovalRoleAdd operation.
        /// </summary>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'ApprovalRoleAdd' operation.</param>
        /// <param name="roleId">The RoleId value to use when invoking the 'ApprovalRoleAdd' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<System.Nullable<int>> ApprovalRoleAdd(int approvalTypeId, int roleId, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("approvalTypeId", approvalTypeId);
            parameters.Add("roleId", roleId);
            this.ValidateMethod("ApprovalRoleAdd", parameters);
            // The fourth argument marks the operation as having side effects. That is why the
            // contract below has no WebGet attribute for it and the call is not sent as a
            // cacheable GET. The result is nullable, so the callback must handle a completed
            // operation whose Value is null. The callback runs on completion whether the call
            // succeeded or failed. It must check HasError and call MarkErrorAsHandled, or the
            // error is rethrown.
            return this.InvokeOperation<System.Nullable<int>>("ApprovalRoleAdd", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApprovalRoleAdd operation.
        /// </summary>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'ApprovalRoleAdd' operation.</param>
        /// <param name="roleId">The RoleId value to use when invoking the 'ApprovalRoleAdd' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<System.Nullable<int>> ApprovalRoleAdd(int approvalTypeId, int roleId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("approvalTypeId", approvalTypeId);
            parameters.Add("roleId", roleId);
            this.ValidateMethod("ApprovalRoleAdd", parameters);
            // With no callback, the caller must watch Completed on the returned operation, or poll
            // IsComplete, before reading Value. Until then Value holds the default, which is null
            // here.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("ApprovalRoleAdd", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ApprovalRoleUpdateAllEntries operation.
        /// </summary>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'ApprovalRoleUpdateAllEntries' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<int> ApprovalRoleUpdateAllEntries(int approvalTypeId, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("approvalTypeId", approvalTypeId);
            this.ValidateMethod("ApprovalRoleUpdateAllEntries", parameters);
            // The Value is a plain int, so a failed call leaves it at 0. Check HasError before
            // treating 0 as a real result.
            return this.InvokeOperation<int>("ApprovalRoleUpdateAllEntries", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApprovalRoleUpdateAllEntries operation.
        /// </summary>
        /// <param name="approvalTypeId">The ApprovalTypeId value to use when invoking the 'ApprovalRoleUpdateAllEntries' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<int> ApprovalRoleUpdateAllEntries(int approvalTypeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("approvalTypeId", approvalTypeId);
            this.ValidateMethod("ApprovalRoleUpdateAllEntries", parameters);
            // This overload is the same as the callback form with a null callback and null user
            // state. The cast is valid because the framework creates the generic operation from
            // the return type passed in.
            return ((InvokeOperation<int>)(this.InvokeOperation("ApprovalRoleUpdateAllEntries", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to use when invoking the 'ConvertTextBytesToUTF8' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized into the request body in full, so its size counts
            // toward the service's message size limits. Passing null sends null; what the server
            // then does is up to the server.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to use when invoking the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to use when invoking the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This overload returns the converted text as a string instead of bytes. Both
            // overloads send the same single "data" parameter.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to use when invoking the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to use when invoking the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The throwException value to use when invoking the 'GetBasicSetting' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Setting throwException to true asks the server method to raise an error rather than
            // return a value. On the client, that error surfaces as HasError on the operation, not
            // as an exception at this call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to use when invoking the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The throwException value to use when invoking the 'GetBasicSetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The throwException value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent with the name and the flag. The key names compId, nameOrNumber and
            // throwException must stay in step with the server signature.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The throwException value to use when invoking the 'GetCompanySetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use when invoking the 'GetMessageByID' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use when invoking the 'GetMessageByID' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use when invoking the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The lcid value to use when invoking the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The same message can be requested with an explicit locale id. The overload without
            // lcid leaves the choice of locale to the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use when invoking the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The lcid value to use when invoking the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value to use when invoking the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The settingId value to use when invoking the 'GetResourceSetting' operation.</param>
        /// <param name="callback">Callback method which will be called after the service operation completes, or null if no callback is required.</param>
        /// <param name="userState">User-specified state which will be available from the <see cref="InvokeOperation"/> returned by this method.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are sent as ints. Their valid ranges are enforced only by the server and by
            // any validation attributes ValidateMethod reads.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value to use when invoking the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The settingId value to use when invoking the 'GetResourceSetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance which can be used to track the ongoing service operation and to get the operation results once it is completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <remarks>
        /// This method is not intended to be used directly by application code.
        /// </remarks>
        protected override EntityContainer CreateEntityContainer()
        {
            // The framework calls this once to build the container that backs every EntitySet
            // property. Returning a different container changes which entity types exist and which
            // of them can be edited.
            return new GeneralApprovalDomainContextEntityContainer();
        }
        
        /// <remarks>
        /// This class is not intended to be used directly by application code.
        /// </remarks>
        internal sealed class GeneralApprovalDomainContextEntityContainer : EntityContainer
        {
            
            public GeneralApprovalDomainContextEntityContainer()
            {
                // The entity types registered here must match the EntitySet properties above.
                // GetEntitySet throws for a type that was never created in this container.
                this.CreateEntitySet<ApprovalRoleAddList>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionRole>(EntitySetOperations.None);
                // Only this set allows Add, Edit and Delete, so GeneralApprovalResult is the only
                // entity type whose changes SubmitChanges can carry. Adding, attaching or removing
                // entities in any set created with None throws on the client before anything is
                // sent.
                this.CreateEntitySet<GeneralApprovalResult>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessWithInitials>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract for service operations defined on the 'GeneralApprovalDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralApprovalDomainServiceContract
        {
            
            /// <summary>
            /// The Action strings must match the server contract exactly, because WCF dispatches on
            /// them. Changing the service namespace on one side only breaks every call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleAdd", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApprovalRoleAdd(int approvalTypeId, int roleId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndApprovalRoleAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleUpdateAllEntries", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleUpdateAllEntriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/ApprovalRoleUpdateAllEntriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApprovalRoleUpdateAllEntries(int approvalTypeId, System.AsyncCallback callback, object asyncState);
            
            int EndApprovalRoleUpdateAllEntries(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet sends this query as an HTTP GET, so its parameters travel in the URL. Only
            /// side-effect-free queries carry this attribute here.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetApprovalRoleAddList", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetApprovalRoleAddListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetApprovalRoleAddListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetApprovalRoleAddList(int approvalTypeId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ApprovalRoleAddList> EndGetApprovalRoleAddList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetCompanySettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetCustomer", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetCustomerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomer(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomer(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetDimensionRole", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetDimensionRoleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetDimensionRoleDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionRole(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionRole> EndGetDimensionRole(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetGeneralApproval", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetGeneralApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetGeneralApprovalDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGeneralApproval(int compId, int approvalTypeId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GeneralApprovalResult> EndGetGeneralApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetRess", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRess(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/GetRessWithInitials", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/GetRessWithInitialsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/GetRessWithInitialsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessWithInitials(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<RessWithInitials> EndGetRessWithInitials(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends every pending change in one request, as a single change set. The
            /// server returns the entries with the values it generated, and these are merged back
            /// into the tracked entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GeneralApprovalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralApprovalDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-assigned values and any validation or conflict
            /// errors for each entity.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
