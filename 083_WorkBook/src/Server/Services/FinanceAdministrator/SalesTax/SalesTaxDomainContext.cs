namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// DomainContext mirroring the operations exposed by the <see cref="SalesTaxDomainService"/> DomainService.
    /// </summary>
    public sealed class SalesTaxDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxDomainContext"/> class.
        /// </summary>
        public SalesTaxDomainContext() : 
                this(new WebDomainClient<ISalesTaxDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-SalesTax-SalesTaxDomainService.svc", System.UriKind.Relative)))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxDomainContext"/> class with the specified URI.
        /// </summary>
        /// <param name="serviceUri">
        /// URI of the <see cref="SalesTaxDomainService"/> DomainService.
        /// </param>
        public SalesTaxDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISalesTaxDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for this DomainContext.
        /// </param>
        public SalesTaxDomainContext(DomainClient domainClient): 
                base(domainClient)
        {
        }
        /// <summary>
        /// Gets the set of <see cref="SalesTaxLine"/> entities that can be loaded and managed from the <see cref="SalesTaxDomainService"/> DomainService.
        /// </summary>
        public EntitySet<SalesTaxLine> SalesTaxLines
        {
            get
            {
                // This returns the same set on every call. Entities loaded by any query through
                // this context, and entities added on the client, collect in it until the context
                // is discarded or the set is cleared. Changes made to them are sent by
                // SubmitChanges. GetEntitySet throws if SalesTaxLine was not registered in the
                // container built by CreateEntityContainer.
                return base.EntityContainer.GetEntitySet<SalesTaxLine>();
            }
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be enumerated to asynchronously load <see cref="SalesTaxLine"/> entities via the <see cref="SalesTaxDomainService"/> DomainService.
        /// </summary>
        /// <returns>
        /// An EntityQuery that can be enumerated to load the result set.
        /// </returns>
        public EntityQuery<SalesTaxLine> GetSalesTaxLinesQuery()
        {
            // With no arguments to check, null is passed. The call still validates any attributes
            // declared on the query method itself. The name must match the one given to
            // CreateQuery.
            this.ValidateMethod("GetSalesTaxLinesQuery", null);
            // The arguments after the operation name are: no query parameters, hasSideEffects
            // false and isComposable true. Because the query is composable, a caller may add
            // Where, OrderBy, Skip or Take to the returned query, and those clauses are sent to
            // the server and applied there rather than on the client. Because it has no side
            // effects, the request may go as a GET, which matches the WebGet attribute on
            // BeginGetSalesTaxLines. "GetSalesTaxLines" must stay spelled exactly as the
            // contract's Begin/End pair, or the server will not find the operation.
            return base.CreateQuery<SalesTaxLine>("GetSalesTaxLines", null, false, true);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The data passed as the 'data' parameter to the remote ConvertTextBytesToUTF8 operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.Byte[]}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Arguments travel by name, so each key must match the server parameter name exactly,
            // including case. A misspelled key is not caught by the compiler, and the operation
            // fails at run time instead. A null array is stored as-is, and no check is made on
            // this side; what the server does with null or empty data is up to the service.
            parameters.Add("data", data);
            // ValidateMethod runs the validation attributes declared for this operation against
            // the named arguments and throws a ValidationException before any request is sent.
            // Keep it ahead of the invoke call so that bad input never reaches the network. The
            // name passed here must match the one passed to InvokeOperation on the next line.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the operation as having side effects, so RIA
            // Services sends it as a POST rather than a GET and the response is not served from an
            // HTTP cache. The other invoke operations in this class pass the same value, so they
            // all behave this way. The result type passed here, typeof(byte[]), must agree with
            // the return type of EndConvertTextBytesToUTF8, or the reply cannot be read into the
            // operation's Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The data passed as the 'data' parameter to the remote ConvertTextBytesToUTF8 operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.Byte[]}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same key rule applies as in the callback overload above: "data" must match the
            // server parameter name.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback, so it calls the non-generic InvokeOperation with null
            // for both the callback and the user state. It then casts the result to the generic
            // type. The cast holds only because typeof(byte[]) is passed as the result type. If
            // the two types were changed independently, the cast would throw InvalidCastException
            // at call time rather than at compile time.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The data passed as the 'data' parameter to the remote ConvertTextBytesToUTF8String operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key "data" must match the server parameter name for
            // ConvertTextBytesToUTF8String. This key is shared with ConvertTextBytesToUTF8 but is
            // checked separately for each operation.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Like the byte-array conversion above, this is sent as a POST because hasSideEffects
            // is true. The result type here is typeof(string) and must agree with
            // EndConvertTextBytesToUTF8String. The callback, if given, runs whether the call
            // succeeds or fails, so it must check HasError before reading Value.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The data passed as the 'data' parameter to the remote ConvertTextBytesToUTF8String operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same key rule applies: "data" must match the server parameter name.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> is valid only because typeof(string) is given as
            // the result type on this same line. Keep the two in step if the return type ever
            // changes.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The data passed as the 'nameOrNumber' parameter to the remote GetBasicSetting operation.
        /// </param>
        /// <param name="throwException">
        /// The data passed as the 'throwException' parameter to the remote GetBasicSetting operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // nameOrNumber is sent as given. A null string is not rejected here, so whether it is
            // allowed depends on the validation declared for the operation and on the server.
            parameters.Add("nameOrNumber", nameOrNumber);
            // Both values are boxed into the dictionary by name. throwException is passed through
            // unchanged; how the server uses it is decided by the service and not by this class.
            // An error raised on the server arrives as HasError and Error on the returned
            // operation, not as an exception thrown from this method.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Results arrive asynchronously. Value is only meaningful after IsComplete is true and
            // HasError is false. The callback runs on completion in both the success and the
            // failure case.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The data passed as the 'nameOrNumber' parameter to the remote GetBasicSetting operation.
        /// </param>
        /// <param name="throwException">
        /// The data passed as the 'throwException' parameter to the remote GetBasicSetting operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys are kept identical to the callback overload so both forms bind the same way
            // on the server.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload has no callback, so the caller must watch the Completed event or
            // IsComplete on the returned operation. The cast relies on typeof(string) being the
            // declared result type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The data passed as the 'compId' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The data passed as the 'nameOrNumber' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <param name="throwException">
        /// The data passed as the 'throwException' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is an int, so it cannot be null, and zero or negative values are sent as they
            // are. Keys must keep these exact names, because the server binds arguments by name
            // and not by their position in the dictionary.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Like GetBasicSetting, this call is sent as a POST because hasSideEffects is true. A
            // failure shows up only through HasError on the returned operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The data passed as the 'compId' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The data passed as the 'nameOrNumber' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <param name="throwException">
        /// The data passed as the 'throwException' parameter to the remote GetCompanySetting operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys are kept identical to the callback overload so both forms bind the same way
            // on the server.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast is valid because typeof(string) is given as the result type. The caller
            // must observe completion through the returned object.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The data passed as the 'messageID' parameter to the remote GetMessageByID operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is sent as an int under the key "messageID". Any range check happens in
            // declared validation or on the server, not here.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback receives the same operation object that this method returns. userState
            // is handed back on it unchanged.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The data passed as the 'messageID' parameter to the remote GetMessageByID operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key matches the callback overload of GetMessageByID.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the callback-free form. The cast to InvokeOperation<string> depends on
            // typeof(string) matching the declared result type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The data passed as the 'messageID' parameter to the remote GetMessageByIDWithLcid operation.
        /// </param>
        /// <param name="lcid">
        /// The data passed as the 'lcid' parameter to the remote GetMessageByIDWithLcid operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is added under its own key alongside messageID. Both must match the server
            // parameter names exactly, or the server cannot bind them.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The operation name "GetMessageByIDWithLcid" must match both the ValidateMethod call
            // above and the contract's Begin/End pair.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The data passed as the 'messageID' parameter to the remote GetMessageByIDWithLcid operation.
        /// </param>
        /// <param name="lcid">
        /// The data passed as the 'lcid' parameter to the remote GetMessageByIDWithLcid operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys match the callback overload of GetMessageByIDWithLcid.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast is valid because typeof(string) is the declared result type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The data passed as the 'resourceId' parameter to the remote GetResourceSetting operation.
        /// </param>
        /// <param name="settingId">
        /// The data passed as the 'settingId' parameter to the remote GetResourceSetting operation.
        /// </param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete.  The
        /// callback will be invoked regardless of whether the operation succeeded
        /// or failed.  To determine whether the operation succeeded, the
        /// <see cref="object"/> passed as a parameter to the callback must be cast
        /// to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> type and the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.<see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.HasError"/> property
        /// inspected.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // resourceId and settingId are both ints and are sent under these exact keys. Swapping
            // the values passed to them would compile without error but ask the server for a
            // different setting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This is sent as a POST with side effects. The callback runs on both success and
            // failure, so it must check HasError.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The data passed as the 'resourceId' parameter to the remote GetResourceSetting operation.
        /// </param>
        /// <param name="settingId">
        /// The data passed as the 'settingId' parameter to the remote GetResourceSetting operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/> instance that can be used to
        /// trace the state of the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys match the callback overload of GetResourceSetting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast depends on typeof(string) being the declared result type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> which is used internally by the context
        /// to store entities retrieved.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // This override supplies the container that registers the SalesTaxLine entity set. The
            // SalesTaxLines property and the entities loaded by GetSalesTaxLinesQuery both depend
            // on it. The base class calls this method itself when the container is first needed,
            // so callers never invoke it directly.
            return new SalesTaxDomainContextEntityContainer();
        }
        /// <summary>
        /// Contract for invoking operations exposed by the <see cref="SalesTaxDomainService"/> DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISalesTaxDomainServiceContract
        {
            /// <summary>
            /// Contract for invoking the ConvertTextBytesToUTF8 operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="data">The data to send as the 'data' parameter to the remote ConvertTextBytesToUTF8 operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8Response", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote ConvertTextBytesToUTF8 operation.</param>
            /// <returns>The results of the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the ConvertTextBytesToUTF8String operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="data">The data to send as the 'data' parameter to the remote ConvertTextBytesToUTF8String operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8StringResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote ConvertTextBytesToUTF8String operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetBasicSetting operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="nameOrNumber">The data to send as the 'nameOrNumber' parameter to the remote GetBasicSetting operation.</param>
            /// <param name="throwException">The data to send as the 'throwException' parameter to the remote GetBasicSetting operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetBasicSettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetBasicSetting operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetCompanySetting operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="compId">The data to send as the 'compId' parameter to the remote GetCompanySetting operation.</param>
            /// <param name="nameOrNumber">The data to send as the 'nameOrNumber' parameter to the remote GetCompanySetting operation.</param>
            /// <param name="throwException">The data to send as the 'throwException' parameter to the remote GetCompanySetting operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetCompanySettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetCompanySetting operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetMessageByID operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="messageID">The data to send as the 'messageID' parameter to the remote GetMessageByID operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetMessageByIDResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetMessageByID operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetMessageByIDWithLcid operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="messageID">The data to send as the 'messageID' parameter to the remote GetMessageByIDWithLcid operation.</param>
            /// <param name="lcid">The data to send as the 'lcid' parameter to the remote GetMessageByIDWithLcid operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetMessageByIDWithLcidResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetMessageByIDWithLcid operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetResourceSetting operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="resourceId">The data to send as the 'resourceId' parameter to the remote GetResourceSetting operation.</param>
            /// <param name="settingId">The data to send as the 'settingId' parameter to the remote GetResourceSetting operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetResourceSettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetResourceSetting operation.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the GetSalesTaxLines operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/GetSalesTaxLines", ReplyAction="http://tempuri.org/SalesTaxDomainService/GetSalesTaxLinesResponse", AsyncPattern=true)]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/GetSalesTaxLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxLines(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the GetSalesTaxLines operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote GetSalesTaxLines operation.</param>
            /// <returns>The results of the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.SalesTax.SalesTaxLine> EndGetSalesTaxLines(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for invoking the SubmitChanges operation on the <see cref="SalesTaxDomainService"/> DomainService.
            /// </summary>
            /// <param name="changeSet">The data to send as the 'changeSet' parameter to the remote SubmitChanges operation.</param>
            /// <param name="callback">An optional user callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state that will be passed into the callback when the operation has completed.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the state of the request.</returns>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SalesTaxDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SalesTaxDomainService/SubmitChangesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the invocation of the remote SubmitChanges operation.</param>
            /// <returns>The results of the operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the entity container that is used internally by the context
        /// to store entities retrieved.
        /// </summary>
        internal sealed class SalesTaxDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SalesTaxDomainContextEntityContainer"/> class.
            /// </summary>
            public SalesTaxDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets the client add, edit and remove SalesTaxLine
                // entities in this set. With a narrower value, calling Add, Remove or changing a
                // property on an entity in SalesTaxLines would throw on the client before
                // SubmitChanges is ever reached. This set must be created here for SalesTaxLines
                // to resolve at all.
                this.CreateEntitySet<WorkBook.Server.Services.FinanceAdministrator.SalesTax.SalesTaxLine>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
}
