namespace WorkBook.Server.Services.Topbar
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// The 'TimeRegistrationDomainContext' DomainContext.
    /// </summary>
    public sealed class TimeRegistrationDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegistrationDomainContext"/> class.
        /// </summary>
        public TimeRegistrationDomainContext() : 
                this(new WebDomainClient<ITimeRegistrationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Topbar-TimeRegistrationDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegistrationDomainContext"/> class with the specified service Uri.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public TimeRegistrationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITimeRegistrationDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegistrationDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">Domain client.</param>
        public TimeRegistrationDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="TimeRegDay"/> entity instances.
        /// </summary>
        public EntitySet<TimeRegDay> TimeRegDays
        {
            // Every instance loaded through GetTimeRegQuery lands in this set. The container
            // registers it with EntitySetOperations.None, so the set holds query results only and
            // rejects adds, edits and removals.
            get
            {
                // Each call returns the same set from the context's container, so loaded rows stay
                // cached across later loads until the set or container is cleared.
                return this.EntityContainer.GetEntitySet<TimeRegDay>();
            }
        }
        
        /// <summary>
        /// Creates a new query for invoking 'GetTimeReg'
        /// using variable arguments and optional characteristics.
        /// </summary>
        /// <param name="date">The <see cref="System.DateTime"/> value for the date parameter. Cannot be null.</param>
        /// <returns>An instance of the 'GetTimeReg' query.</returns>
        public EntityQuery<TimeRegDay> GetTimeRegQuery(System.DateTime date)
        {
            // The key strings must match the parameter names of the server query, because
            // validation and the request look the values up by these names.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("date", date);
            // Runs the client-side validation for this query before anything is sent. An invalid
            // argument throws ValidationException here, synchronously, and no request leaves the
            // client.
            this.ValidateMethod("GetTimeRegQuery", inParameters);
            // hasSideEffects false, together with WebGet on BeginGetTimeReg, lets the query go out
            // as an HTTP GET. isComposable true lets the caller append Where, OrderBy, Skip or
            // Take, which travel with the request. Nothing is fetched until the query is handed to
            // Load.
            return this.CreateQuery<TimeRegDay>("GetTimeReg", inParameters, false, true);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value for the data parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The entry name must match the server operation's parameter name. Dictionary.Add
            // throws ArgumentException if the same name is added twice, so each parameter appears
            // once.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("data", data);
            // Invalid arguments throw ValidationException at this point, before any request is
            // made, rather than surfacing later through the operation's Error.
            this.ValidateMethod("ConvertTextBytesToUTF8", inParameters);
			// The operation is flagged as having side effects, so it is sent as a POST rather than
			// a cacheable GET. The callback runs once the reply arrives. If it fails and nothing
			// calls MarkErrorAsHandled, the error is rethrown.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value for the data parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload takes no callback, so the caller must watch Completed or IsComplete
            // before reading Value. Until then Value holds no result.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("data", data);
            // The same operation name is validated as in the callback overload, so both overloads
            // share one set of client-side rules.
            this.ValidateMethod("ConvertTextBytesToUTF8", inParameters);
			// The cast depends on the operation created for typeof(byte[]) being an
			// InvokeOperation<byte[]>. The type argument and the cast target must change together,
			// or the cast throws InvalidCastException.
			return (InvokeOperation<byte[]>)this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value for the data parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same input as ConvertTextBytesToUTF8, but the reply is a string rather than bytes.
            // typeof(string) below must stay in step with EndConvertTextBytesToUTF8String in the
            // contract.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", inParameters);
			// The result is delivered asynchronously. The returned operation is already in flight,
			// so handlers attached after this call still see its completion through Completed.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value for the data parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Without a callback, failures surface only through Error and Completed on the
            // returned operation. An error left unhandled there is rethrown.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", inParameters);
			// The cast target must match typeof(string), or the cast throws InvalidCastException.
			return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The <see cref="string"/> value for the nameOrNumber parameter. Cannot be null.</param>
        /// <param name="throwException">The <see cref="bool"/> value for the throwException parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is a single string parameter, so whatever identifies the setting is
            // sent as text. throwException is passed to the server unchanged.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("nameOrNumber", nameOrNumber);
            inParameters.Add("throwException", throwException);
            // No validation attributes are declared on these parameters here, so client validation
            // only checks that the operation and parameter names are known.
            this.ValidateMethod("GetBasicSetting", inParameters);
			// The setting value always comes back as a string, whatever it holds, so callers parse
			// it themselves.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The <see cref="string"/> value for the nameOrNumber parameter. Cannot be null.</param>
        /// <param name="throwException">The <see cref="bool"/> value for the throwException parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Both entries are required, because validation checks the dictionary against the
            // operation's full parameter list by name.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("nameOrNumber", nameOrNumber);
            inParameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", inParameters);
			// Value stays null until the operation completes, so reading it straight after this
			// call does not yield the setting.
			return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The <see cref="int"/> value for the compId parameter. Cannot be null.</param>
        /// <param name="nameOrNumber">The <see cref="string"/> value for the nameOrNumber parameter. Cannot be null.</param>
        /// <param name="throwException">The <see cref="bool"/> value for the throwException parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId is an int, so it has no null case. Client validation accepts any value,
            // including zero or a negative number, and passes it through unchanged.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("compId", compId);
            inParameters.Add("nameOrNumber", nameOrNumber);
            inParameters.Add("throwException", throwException);
            // The name string selects the server operation. Operations are resolved by name, not
            // by C# overload, so it must match the contract's GetCompanySetting exactly.
            this.ValidateMethod("GetCompanySetting", inParameters);
			// Like the other invoke operations, this one is sent as a POST because of the
			// side-effect flag. The callback receives the operation with either Value or Error
			// set.
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The <see cref="int"/> value for the compId parameter. Cannot be null.</param>
        /// <param name="nameOrNumber">The <see cref="string"/> value for the nameOrNumber parameter. Cannot be null.</param>
        /// <param name="throwException">The <see cref="bool"/> value for the throwException parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // The three entries mirror the server parameters one for one. Adding an entry the
            // server does not declare, or leaving one out, fails validation before the call.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("compId", compId);
            inParameters.Add("nameOrNumber", nameOrNumber);
            inParameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", inParameters);
			// The cast target must match typeof(string) passed to InvokeOperation, or it throws
			// InvalidCastException.
			return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value for the messageID parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is an int with no client-side range check, so any value is sent as is.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inParameters);
			// The callback also runs when the call fails. It should check HasError before reading
			// Value and call MarkErrorAsHandled if it deals with the error itself.
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value for the messageID parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Without a callback, the caller must subscribe to Completed to learn the outcome. An
            // unhandled failure is rethrown.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inParameters);
			return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value for the messageID parameter. Cannot be null.</param>
        /// <param name="lcid">The <see cref="int"/> value for the lcid parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // This differs from GetMessageByID only by the lcid entry. The two operations have
            // separate names, so validation and the server call resolve them by name rather than
            // by argument count.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("messageID", messageID);
            inParameters.Add("lcid", lcid);
            // The validation name must match the operation name passed to InvokeOperation below,
            // or validation runs against the wrong operation.
            this.ValidateMethod("GetMessageByIDWithLcid", inParameters);
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value for the messageID parameter. Cannot be null.</param>
        /// <param name="lcid">The <see cref="int"/> value for the lcid parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Both ints are sent unchanged. No client-side check applies to either.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("messageID", messageID);
            inParameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", inParameters);
			// The cast target must match typeof(string), or it throws InvalidCastException.
			return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="int"/> value for the resourceId parameter. Cannot be null.</param>
        /// <param name="settingId">The <see cref="int"/> value for the settingId parameter. Cannot be null.</param>
        /// <param name="callback">The action to invoke when the invoke completes.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // This setting is addressed by a numeric settingId only and takes no throwException
            // entry, unlike GetBasicSetting and GetCompanySetting.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("resourceId", resourceId);
            inParameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", inParameters);
			// The result arrives as a string even when the setting is numeric, so callers convert
			// it themselves.
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), inParameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Initiates the asynchronous invocation of the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="int"/> value for the resourceId parameter. Cannot be null.</param>
        /// <param name="settingId">The <see cref="int"/> value for the settingId parameter. Cannot be null.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        /// <exception cref="ValidationException">One or more arguments are invalid.</exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Without a callback, Value is null until Completed fires.
            System.Collections.Generic.Dictionary<string, object> inParameters = new System.Collections.Generic.Dictionary<string, object>();
            inParameters.Add("resourceId", resourceId);
            inParameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", inParameters);
			// The cast target must match typeof(string), or it throws InvalidCastException.
			return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), inParameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> to contain all
        /// <see cref="EntitySet"/> instances.
        /// </summary>
        /// <returns>
        /// The new <see cref="EntityContainer"/> instance.
        /// </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container. The container below
            // registers only TimeRegDay, so loads for any other entity type have no set to land
            // in.
            return new TimeRegistrationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for this DomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITimeRegistrationDomainServiceContract
        {
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8DomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetMessageByID' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetMessageByIDWithLcidRes" +
                "ponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous invocation of the 'GetTimeReg' operation.
            /// </summary>
            /// <returns>The asynchronous results.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeRegistrationDomainService/GetTimeReg", ReplyAction="http://tempuri.org/TimeRegistrationDomainService/GetTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeRegistrationDomainService/GetTimeRegDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeReg(System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation of the 'GetTimeReg' operation.
            /// </summary>
            /// <returns>The async results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Topbar.TimeRegDay> EndGetTimeReg(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of <see cref="EntityContainer"/> containing all
        /// <see cref="EntitySet"/> instances, used by the outer
        /// <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class TimeRegistrationDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="TimeRegistrationDomainContextEntityContainer"/> class.
            /// </summary>
            public TimeRegistrationDomainContextEntityContainer()
            {
                // With EntitySetOperations.None, TimeRegDay rows can be loaded and read but not
                // added, edited or removed, so this context has no submit path for them.
                this.CreateEntitySet<TimeRegDay>(EntitySetOperations.None);
            }
        }
    }
}
