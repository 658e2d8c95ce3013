namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The MaterialsDomainContext class represents the DomainContext for the MaterialsDomainService.
    /// </summary>
    public sealed class MaterialsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialsDomainContext"/> class.
        /// </summary>
        public MaterialsDomainContext() 
            : this(new WebDomainClient<IMaterialsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-Materials-MaterialsDomainService.svc", System.UriKind.Relative)))
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public MaterialsDomainContext(System.Uri serviceUri) 
            : this(new WebDomainClient<IMaterialsDomainServiceContract>(serviceUri))
        {
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="MaterialsDomainContext"/> class with the specified <see cref="DomainClient"/>.
		/// </summary>
		/// <param name="domainClient">The <see cref="DomainClient"/> to associate with this context.</param>
		public MaterialsDomainContext(DomainClient domainClient) : 
				base(domainClient)
		{
		}
        
        /// <summary>
        /// Gets an <see cref="EntitySet{JobListForMaterialEntry}"/> containing the <see cref="JobListForMaterialEntry"/> entities loaded in this <see cref="MaterialsDomainContext"/>.
        /// </summary>
        public EntitySet<JobListForMaterialEntry> JobListForMaterialEntries
        {
            // The set is read-only on the client because it was registered with
            // EntitySetOperations.None.
            get
            {
                // GetEntitySet throws if the type was not registered in
                // MaterialsDomainContextEntityContainer, so any new entity property needs a
                // matching CreateEntitySet call.
                return base.EntityContainer.GetEntitySet<JobListForMaterialEntry>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{JobMatExp}"/> containing the <see cref="JobMatExp"/> entities loaded in this <see cref="MaterialsDomainContext"/>.
        /// </summary>
        public EntitySet<JobMatExp> JobMatExps
        {
            // Writable set: it was registered with EntitySetOperations.All.
            get
            {
                // JobMatExps is one of the two writable sets. Local changes here are sent by
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<JobMatExp>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{JobMaterialList}"/> containing the <see cref="JobMaterialList"/> entities loaded in this <see cref="MaterialsDomainContext"/>.
        /// </summary>
        public EntitySet<JobMaterialList> JobMaterialLists
        {
            // Writable set: it was registered with EntitySetOperations.All.
            get
            {
                // JobMaterialLists receives the results of both GetJobMatExpForUser and
                // GetJobMatExpSingle.
                return base.EntityContainer.GetEntitySet<JobMaterialList>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{wbMaterials}"/> containing the <see cref="wbMaterials"/> entities loaded in this <see cref="MaterialsDomainContext"/>.
        /// </summary>
        public EntitySet<wbMaterials> wbMaterials
        {
            // Read-only set: it was registered with EntitySetOperations.None.
            get
            {
                // The property shares its name with the wbMaterials type. Inside this class the
                // generic argument still resolves to the type, because only a type is valid in
                // that position.
                return base.EntityContainer.GetEntitySet<wbMaterials>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobListForMaterialEntry}"/> to query for JobListForMaterialEntries that are loaded through the DomainContext.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        public EntityQuery<JobListForMaterialEntry> GetJobListForMaterialQuery(int userId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must match the server operation's parameter names exactly, since the
            // parameters are sent by name.
            parameters.Add("userId", userId);
            // ValidateMethod looks up the method by the name given here on this context. The
            // string must therefore stay equal to the C# method name, with the "Query" suffix,
            // while CreateQuery takes the server operation name without it. Renaming either side
            // alone breaks validation or the call.
            this.ValidateMethod("GetJobListForMaterialQuery", parameters);
            // The arguments are false for side effects, so the query is sent as a GET to match the
            // WebGet attribute, and true for isComposable, so callers may add filtering, sorting
            // and paging on top before loading.
            return base.CreateQuery<JobListForMaterialEntry>("GetJobListForMaterial", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobMatExp}"/> to query for JobMatExps that are loaded through the DomainContext.
        /// </summary>
        public EntityQuery<JobMatExp> GetJobMatExpQuery()
        {
            // Passing null instead of an empty dictionary is accepted for an operation with no
            // parameters.
            this.ValidateMethod("GetJobMatExpQuery", null);
            // The query has no filter parameter. Any restriction has to be composed on the client,
            // which is allowed here because isComposable is true.
            return base.CreateQuery<JobMatExp>("GetJobMatExp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobMaterialList}"/> to query for JobMaterialLists that are loaded through the DomainContext.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="approvelStatus">The new value for the approvelStatus parameter.</param>
        public EntityQuery<JobMaterialList> GetJobMatExpForUserQuery(int userId, int approvelStatus)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            // The key keeps the spelling "approvelStatus" because it must match the server
            // parameter name and the BeginGetJobMatExpForUser signature. Correcting it here alone
            // would send an unrecognised parameter.
            parameters.Add("approvelStatus", approvelStatus);
            this.ValidateMethod("GetJobMatExpForUserQuery", parameters);
            // The result is JobMaterialList, not JobMatExp, so rows land in JobMaterialLists even
            // though the operation name mentions JobMatExp.
            return base.CreateQuery<JobMaterialList>("GetJobMatExpForUser", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobMaterialList}"/> to query for JobMaterialLists that are loaded through the DomainContext.
        /// </summary>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        public EntityQuery<JobMaterialList> GetJobMatExpSingleQuery(int jobMatExpId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("GetJobMatExpSingleQuery", parameters);
            // This is the only query created with isComposable set to false. The client cannot add
            // Where, OrderBy, Skip or Take to it, and any such operators throw when the query is
            // loaded. The third argument, false, marks the query as free of side effects, so it is
            // sent as a GET, which matches the WebGet attribute on BeginGetJobMatExpSingle.
            return base.CreateQuery<JobMaterialList>("GetJobMatExpSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbMaterials}"/> to query for wbMatss that are loaded through the DomainContext.
        /// </summary>
        public EntityQuery<wbMaterials> GetWbMatQuery()
        {
            this.ValidateMethod("GetWbMatQuery", null);
            // The catalogue set is created read-only (EntitySetOperations.None), so loaded
            // wbMaterials entities can be read but not changed through this context.
            return base.CreateQuery<wbMaterials>("GetWbMat", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The new value for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass true for hasSideEffects, so they are sent as POST. This is
            // why the contract gives them no WebGet attribute. A null data array is added to the
            // dictionary as is.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The new value for the data parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback, so the caller must attach to Completed or check
            // HasError. An error that is not marked handled is rethrown by RIA Services when the
            // operation completes. The cast is needed because the non-generic InvokeOperation
            // returns the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The new value for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns a string rather than a
            // byte array. The declared return type must match EndConvertTextBytesToUTF8String.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The new value for the data parameter.</param>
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
        /// <param name="nameOrNumber">The new value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The new value for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded to the server. Whether a missing setting raises a fault
            // or yields a value is decided there, and the client sees a fault only through the
            // operation's Error.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The new value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The new value for the throwException parameter.</param>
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
        /// <param name="compId">The new value for the compId parameter.</param>
        /// <param name="nameOrNumber">The new value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The new value for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId, nameOrNumber and throwException are sent by name. A null nameOrNumber is
            // passed through unchanged.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The new value for the compId parameter.</param>
        /// <param name="nameOrNumber">The new value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The new value for the throwException parameter.</param>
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
        /// <param name="messageID">The new value for the messageID parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result arrives in the callback's Value. Until the operation completes, Value is
            // the default for string.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The new value for the messageID parameter.</param>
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
        /// <param name="messageID">The new value for the messageID parameter.</param>
        /// <param name="lcid">The new value for the lcid parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is forwarded with the message ID. This overload differs from GetMessageByID
            // only by that extra parameter and the operation name.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The new value for the messageID parameter.</param>
        /// <param name="lcid">The new value for the lcid parameter.</param>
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
        /// <param name="resourceId">The new value for the resourceId parameter.</param>
        /// <param name="settingId">The new value for the settingId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints. No range is checked on the client beyond ValidateMethod.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The new value for the resourceId parameter.</param>
        /// <param name="settingId">The new value for the settingId parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpAdd operation.
        /// </summary>
        /// <param name="resourceId">The new value for the resourceId parameter.</param>
        /// <param name="jobId">The new value for the jobId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<Nullable<int>> JobMatExpAdd(int resourceId, int jobId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpAdd", parameters);
            // The result type is Nullable<int>, so callers must handle a null Value even on
            // success. The return type passed here must match EndJobMatExpAdd, or the result
            // cannot be read.
            return this.InvokeOperation<Nullable<int>>("JobMatExpAdd", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpAdd operation.
        /// </summary>
        /// <param name="resourceId">The new value for the resourceId parameter.</param>
        /// <param name="jobId">The new value for the jobId parameter.</param>
        public InvokeOperation<Nullable<int>> JobMatExpAdd(int resourceId, int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobMatExpAdd", parameters);
            // Non-callback overload: the same null-result rule applies, and errors must be
            // observed on the returned operation.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("JobMatExpAdd", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpApprove operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int> JobMatExpApprove(int userId, int jobMatExpId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpApprove", parameters);
            // Unlike Add and Duplicate, Approve returns a non-nullable int, so Value is never null
            // on success.
            return this.InvokeOperation<int>("JobMatExpApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpApprove operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        public InvokeOperation<int> JobMatExpApprove(int userId, int jobMatExpId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpApprove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMatExpApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpDelete operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int> JobMatExpDelete(int userId, int jobMatExpId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDelete", parameters);
            // Deleting through this operation goes around the JobMatExps and JobMaterialLists
            // entity sets. Entities already loaded stay in those sets until they are reloaded or
            // removed locally.
            return this.InvokeOperation<int>("JobMatExpDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDelete operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        public InvokeOperation<int> JobMatExpDelete(int userId, int jobMatExpId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDelete", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMatExpDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpDuplicate operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<Nullable<int>> JobMatExpDuplicate(int userId, int jobMatExpId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDuplicate", parameters);
            // Duplicate returns Nullable<int>, like Add, so a null Value must be handled.
            return this.InvokeOperation<Nullable<int>>("JobMatExpDuplicate", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDuplicate operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="jobMatExpId">The new value for the jobMatExpId parameter.</param>
        public InvokeOperation<Nullable<int>> JobMatExpDuplicate(int userId, int jobMatExpId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDuplicate", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("JobMatExpDuplicate", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MultiMaterialDelete operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="deleteList">The new value for the deleteList parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation MultiMaterialDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            // The sequence is serialized into the request when the operation is sent. An empty
            // sequence still produces a call, and duplicate ids are passed through unchanged.
            parameters.Add("deleteList", deleteList);
            this.ValidateMethod("MultiMaterialDelete", parameters);
            // The operation is void, so typeof(void) is passed and the non-generic InvokeOperation
            // is returned. Success can only be read from HasError, not from a value. As with
            // single deletes, loaded entities are not removed from the local sets.
            return this.InvokeOperation("MultiMaterialDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultiMaterialDelete operation.
        /// </summary>
        /// <param name="userId">The new value for the userId parameter.</param>
        /// <param name="deleteList">The new value for the deleteList parameter.</param>
        public InvokeOperation MultiMaterialDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("deleteList", deleteList);
            this.ValidateMethod("MultiMaterialDelete", parameters);
            // Without a callback, completion and errors must be observed on the returned
            // operation.
            return ((InvokeOperation)(this.InvokeOperation("MultiMaterialDelete", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Factory method for creation of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>Returns the created <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this factory to create its container. The entity sets
            // exposed by the properties above exist only because the container registers them.
            return new MaterialsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="MaterialsDomainContextEntityContainer"/> is a class that contains all EntitySets in the <see cref="MaterialsDomainContext"/> 
        /// </summary>
        internal sealed class MaterialsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="MaterialsDomainContextEntityContainer"/> class.
            /// </summary>
            public MaterialsDomainContextEntityContainer()
            {
                // Sets created with EntitySetOperations.None are read-only on the client. Adding
                // to, removing from or editing their entities throws. They are still registered so
                // that entities of these types arriving with query results, such as associated
                // Cust or Ress rows, have a set to be loaded into.
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                // The global:: qualification pins this to the Job type in this namespace, so no
                // other Job type in scope can be picked up instead.
                this.CreateEntitySet<global::WorkBook.Server.Services.TimeAndExpense.Materials.Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobListForMaterialEntry>(EntitySetOperations.None);
                // Only JobMaterialList and JobMatExp allow add, edit and remove. SubmitChanges can
                // therefore only carry changes to these two types. Widening or narrowing these
                // flags changes what the client may put into a change set.
                this.CreateEntitySet<JobMaterialList>(EntitySetOperations.All);
                this.CreateEntitySet<JobMatExp>(EntitySetOperations.All);
                this.CreateEntitySet<JobMatExpApprover>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<wbMaterials>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Defines the operations implemented by the MaterialsDomainContext. Clients should not call or implement these operations directly.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMaterialsDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction URIs must equal those of the server contract, or WCF will
            /// not dispatch the message. They are namespace-qualified identifiers, not addresses
            /// that are contacted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method pairs with an End method under the asynchronous pattern
            /// (AsyncPattern=true). Its return type must match the type passed to InvokeOperation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string, matching typeof(string) in ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MaterialsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type must stay string to match GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MaterialsDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type must stay string to match GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetJobListForMaterial", ReplyAction="http://tempuri.org/MaterialsDomainService/GetJobListForMaterialResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetJobListForMaterialDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListForMaterial(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations return a QueryResult wrapping the entities, rather than a bare
            /// list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobListForMaterialEntry> EndGetJobListForMaterial(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetJobMatExp", ReplyAction="http://tempuri.org/MaterialsDomainService/GetJobMatExpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetJobMatExpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobMatExp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The payload is the full GetJobMatExp result, before any client-side composition is
            /// applied on the server.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobMatExp> EndGetJobMatExp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetJobMatExpForUser", ReplyAction="http://tempuri.org/MaterialsDomainService/GetJobMatExpForUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetJobMatExpForUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobMatExpForUser(int userId, int approvelStatus, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entity type here must match CreateQuery&lt;JobMaterialList&gt; in
            /// GetJobMatExpForUserQuery.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobMaterialList> EndGetJobMatExpForUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetJobMatExpSingle", ReplyAction="http://tempuri.org/MaterialsDomainService/GetJobMatExpSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetJobMatExpSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobMatExpSingle(int jobMatExpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Also JobMaterialList, consistent with GetJobMatExpSingleQuery.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobMaterialList> EndGetJobMatExpSingle(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MaterialsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string message result.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MaterialsDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string message result for the lcid variant.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MaterialsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Setting values come back as strings whatever their meaning.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/GetWbMat", ReplyAction="http://tempuri.org/MaterialsDomainService/GetWbMatResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/GetWbMatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWbMat(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Catalogue entries for the read-only wbMaterials set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<wbMaterials> EndGetWbMat(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/JobMatExpAdd", ReplyAction="http://tempuri.org/MaterialsDomainService/JobMatExpAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/JobMatExpAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpAdd(int resourceId, int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt; must agree with JobMatExpAdd's typeof(Nullable&lt;int&gt;).
            /// </summary>
            Nullable<int> EndJobMatExpAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/JobMatExpApprove", ReplyAction="http://tempuri.org/MaterialsDomainService/JobMatExpApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/JobMatExpApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpApprove(int userId, int jobMatExpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Non-nullable int, matching JobMatExpApprove.
            /// </summary>
            int EndJobMatExpApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/JobMatExpDelete", ReplyAction="http://tempuri.org/MaterialsDomainService/JobMatExpDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/JobMatExpDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpDelete(int userId, int jobMatExpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Non-nullable int, matching JobMatExpDelete.
            /// </summary>
            int EndJobMatExpDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/JobMatExpDuplicate", ReplyAction="http://tempuri.org/MaterialsDomainService/JobMatExpDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/JobMatExpDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpDuplicate(int userId, int jobMatExpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt;, matching JobMatExpDuplicate.
            /// </summary>
            Nullable<int> EndJobMatExpDuplicate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/MultiMaterialDelete", ReplyAction="http://tempuri.org/MaterialsDomainService/MultiMaterialDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/MultiMaterialDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiMaterialDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method, matching typeof(void) in MultiMaterialDelete.
            /// </summary>
            void EndMultiMaterialDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MaterialsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MaterialsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// SubmitChanges has no public wrapper here. It is called by
            /// DomainContext.SubmitChanges with the pending entries from the writable sets, and the
            /// returned entries carry server-updated values back.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
