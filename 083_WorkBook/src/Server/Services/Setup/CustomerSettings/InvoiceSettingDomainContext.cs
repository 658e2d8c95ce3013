/*
 * Client-side proxy for a remote domain service: it keeps the customer and invoice entities it has
 * loaded, builds queries to fetch more of them, and wraps remote operations that return strings or
 * byte arrays. Every query or invoke method packs its arguments into a fresh dictionary keyed by
 * parameter name. It then passes them to ValidateMethod, and finally hands them to the base
 * DomainContext machinery, which talks to the service through the DomainClient chosen at
 * construction. The nested service contract declares the Begin/End pair each operation maps to on
 * the wire. Loaded entities live in one container built by CreateEntityContainer, where customers
 * are editable and invoices read-only. Callers construct the context, pass a query to Load, and
 * read Custs or Invoices once loading completes.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.Collections.Generic;
    using WorkBook.Server.Services;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'InvoiceSettingDomainContext' class.
    /// </summary>
    public sealed class InvoiceSettingDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the InvoiceSettingDomainContext class.
        /// </summary>
        public InvoiceSettingDomainContext() : 
                this(new WebDomainClient<WorkBook.Server.Services.Setup.CustomerSettings.InvoiceSettingDomainContext.IInvoiceSettingDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-InvoiceSettingDomainService.svc", global::System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the InvoiceSettingDomainContext class.
        /// </summary>
        public InvoiceSettingDomainContext(global::System.Uri serviceUri) : 
                this(new WebDomainClient<WorkBook.Server.Services.Setup.CustomerSettings.InvoiceSettingDomainContext.IInvoiceSettingDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the InvoiceSettingDomainContext class.
        /// </summary>
        public InvoiceSettingDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        #endregion

        #region Entity Set Properties

        /// <summary>
        /// Gets the set of<see cref="Cust"/> entities that have been loaded in this
        /// <see cref="InvoiceSettingDomainContext"/> instance.
        /// <para>To load additional entities, use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, bool)"/> method, or the <see cref="GetCustsQuery"/> query method.</para>
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Cust> Custs
        {
            // The getter keeps no field of its own. Each read asks the shared container, so
            // repeated reads return the same set, whose contents grow only as Load calls with
            // GetCustsQuery or GetCustByIdQuery complete.
            get
            {
                // This lookup works only because the container constructor registered Cust. If
                // that registration is removed, the failure shows up here at run time, not at
                // compile time.
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }

        /// <summary>
        /// Gets the set of<see cref="Invoice"/> entities that have been loaded in this
        /// <see cref="InvoiceSettingDomainContext"/> instance.
        /// <para>To load additional entities, use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, bool)"/> method, or the <see cref="GetInvoicesQuery"/> query method.</para>
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Invoice> Invoices
        {
            // Like Custs, this reflects only what has been loaded so far. Before any Load of
            // GetInvoicesQuery completes, the set exists but is empty.
            get
            {
                // The set returned here was created with no permitted operations. Callers can read
                // and bind invoices, but the set rejects any attempt to add, remove or edit one.
                return this.EntityContainer.GetEntitySet<Invoice>();
            }
        }

        #endregion
        #region Query Methods


        /// <summary>
        /// Gets an <see cref="EntityQuery{Cust}"/> that can be used to load <see cref="Cust"/> entities using the 'GetCustById' query.
        /// <para>The 'GetCustById' query can take the following parameters:</para>
        /// <para><paramref name="custId"/> of type System.Int32</para>
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if any required query parameters are null</exception>
        public EntityQuery<Cust> GetCustByIdQuery(int custId)
        {
            // A new dictionary per call keeps parameters from one query out of the next. The key
            // must be exactly "custId" because the service matches arguments by name, as the
            // custId parameter of BeginGetCustById shows.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The int is boxed into the dictionary. For example, GetCustByIdQuery(42) yields a
            // single entry "custId" → 42, which travels with the request once the query is loaded.
            parameters.Add("custId", custId);
            // ValidateMethod receives this client method's own name, with the Query suffix, while
            // CreateQuery below receives the service operation name without it. The two strings
            // name different things and are not interchangeable.
            this.ValidateMethod("GetCustByIdQuery", parameters);
            // false declares the query free of side effects, which agrees with the WebGet
            // attribute on BeginGetCustById. true makes it composable, so callers may append
            // Where, OrderBy, Skip or Take before loading. Nothing is fetched here; the query runs
            // only when passed to Load.
            return this.CreateQuery<Cust>("GetCustById", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{Cust}"/> that can be used to load <see cref="Cust"/> entities using the 'GetCusts' query.
        /// </summary>
        public EntityQuery<Cust> GetCustsQuery()
        {
            // null is passed because GetCusts takes no arguments, so only the method itself is
            // validated.
            this.ValidateMethod("GetCustsQuery", null);
            // The flags match GetCustByIdQuery: side-effect-free and composable, so clauses added
            // on the client are carried to the service. Results reach Custs only after a Load of
            // this query completes.
            return this.CreateQuery<Cust>("GetCusts", null, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{Invoice}"/> that can be used to load <see cref="Invoice"/> entities using the 'GetInvoices' query.
        /// </summary>
        public EntityQuery<Invoice> GetInvoicesQuery()
        {
            // No arguments exist, so validation covers only the method name.
            this.ValidateMethod("GetInvoicesQuery", null);
            // This query is composable and side-effect-free like the customer queries. Invoices it
            // loads end up in the read-only Invoices set, so they can be displayed but not changed
            // through this context.
            return this.CreateQuery<Invoice>("GetInvoices", null, false, true);
        }
        #endregion

        #region Reusable Invoke Methods

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]> ConvertTextBytesToUTF8(global::System.Byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]>> callback, object userState)
        {
            // The key "data" must match the parameter name declared in
            // BeginConvertTextBytesToUTF8, since arguments are matched by name.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            // For a three-byte array, the dictionary holds one entry, "data" → that array.
            parameterDictionary.Add("data", data);
            // Validation runs synchronously before any request is started, so a validation failure
            // throws to the caller here and never reaches the callback.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameterDictionary);
            // true marks the operation as having side effects, so it is not sent as a cacheable
            // GET. The method returns at once with a pending operation whose Value is unset until
            // completion; then callback receives that same operation, with userState handed back
            // unchanged.
            return this.InvokeOperation<global::System.Byte[]>("ConvertTextBytesToUTF8", typeof(global::System.Byte[]), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]> ConvertTextBytesToUTF8(global::System.Byte[] data)
        {
            // This overload has no callback. It builds the same single-entry dictionary as the
            // callback overload, so both reach the service identically.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("data", data);
            // The name passed here is the operation name itself, because invoke methods keep the
            // service name unchanged, unlike the query methods.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameterDictionary);
            // The non-generic InvokeOperation is called with null callback and state, and its
            // result is cast to the typed operation so Value reads as byte[]. Without a callback,
            // callers must watch the Completed event or check IsComplete before reading Value.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(global::System.Byte[]), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> ConvertTextBytesToUTF8String(global::System.Byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // The parameter key is "data" again, matching BeginConvertTextBytesToUTF8String. Only
            // the declared return type differs from the byte-array operation above.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("data", data);
            // Validation is keyed by the operation name, so this check is separate from that of
            // ConvertTextBytesToUTF8 even though the argument is the same.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameterDictionary);
            // typeof(String) tells the base class how to read the reply, which
            // EndConvertTextBytesToUTF8String declares as a string. Until completion, Value stays
            // unset and reading it gives no result.
            return this.InvokeOperation<global::System.String>("ConvertTextBytesToUTF8String", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> ConvertTextBytesToUTF8String(global::System.Byte[] data)
        {
            // Callback-free twin of the method above. Each call gets its own dictionary, so
            // concurrent calls share no parameter state.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameterDictionary);
            // The cast exposes Value as string; the outcome is known only once the returned
            // operation reports completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(global::System.String), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // nameOrNumber is a single string, whether it holds a name or a number; the client
            // does no parsing or conversion of it.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through as a plain bool; how it affects the reply is
            // decided by the service. GetBasicSetting("12", true) sends "nameOrNumber" → "12" and
            // "throwException" → true.
            parameterDictionary.Add("throwException", throwException);
            // Both entries are validated together before the request is queued; entry order in the
            // dictionary does not matter because matching is by name.
            this.ValidateMethod("GetBasicSetting", parameterDictionary);
            // Any fault the service raises arrives as the operation's error at completion, through
            // the callback, not as an exception from this call.
            return this.InvokeOperation<global::System.String>("GetBasicSetting", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same two keys as the callback overload. Dictionary.Add cannot hit a duplicate-key
            // failure here because each key is added once to a new dictionary.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("nameOrNumber", nameOrNumber);
            parameterDictionary.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameterDictionary);
            // Returned immediately and still pending; callers read Value only after completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("GetBasicSetting", typeof(global::System.String), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // The company id comes first among the three arguments, matching the order of
            // BeginGetCompanySetting, although the service pairs them by key.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("compId", compId);
            parameterDictionary.Add("nameOrNumber", nameOrNumber);
            // GetCompanySetting(7, "12", false) produces three entries: "compId" → 7,
            // "nameOrNumber" → "12" and "throwException" → false.
            parameterDictionary.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameterDictionary);
            // As with GetBasicSetting, the string result and the meaning of throwException come
            // from the service; this method only carries the values.
            return this.InvokeOperation<global::System.String>("GetCompanySetting", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Callback-free variant with the same three keys, which must stay identical to the
            // contract's parameter names.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("compId", compId);
            parameterDictionary.Add("nameOrNumber", nameOrNumber);
            parameterDictionary.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameterDictionary);
            // The cast gives a string-typed Value, which stays unset until the operation
            // completes.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("GetCompanySetting", typeof(global::System.String), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // A single int key "messageID" is sent, matching BeginGetMessageByID. The capitalised
            // ID in the key is required, because the service pairs arguments by this exact name.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameterDictionary);
            // The reply is a string, delivered to callback on completion together with the
            // caller's userState.
            return this.InvokeOperation<global::System.String>("GetMessageByID", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetMessageByID(int messageID)
        {
            // Same single "messageID" entry as the callback overload above.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameterDictionary);
            // No callback, so completion must be observed on the returned operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("GetMessageByID", typeof(global::System.String), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // messageID and lcid are both plain ints, and no range check on lcid is done on the
            // client. GetMessageByIDWithLcid(5, 1033) sends "messageID" → 5 and "lcid" → 1033.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("messageID", messageID);
            parameterDictionary.Add("lcid", lcid);
            // Validation covers both entries under the operation name GetMessageByIDWithLcid,
            // separate from GetMessageByID.
            this.ValidateMethod("GetMessageByIDWithLcid", parameterDictionary);
            // Returns a pending string operation; callback fires once the service replies or
            // faults.
            return this.InvokeOperation<global::System.String>("GetMessageByIDWithLcid", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Mirror of the callback overload with the same two keys.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("messageID", messageID);
            parameterDictionary.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameterDictionary);
            // The typed cast makes Value a string after completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(global::System.String), parameterDictionary, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>> callback, object userState)
        {
            // Two int keys are sent, "resourceId" and "settingId". GetResourceSetting(3, 9) yields
            // "resourceId" → 3 and "settingId" → 9.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("resourceId", resourceId);
            parameterDictionary.Add("settingId", settingId);
            // Both ids go through validation before any request is made.
            this.ValidateMethod("GetResourceSetting", parameterDictionary);
            // Like the other setting lookups, the result is a string delivered asynchronously to
            // callback.
            return this.InvokeOperation<global::System.String>("GetResourceSetting", typeof(global::System.String), parameterDictionary, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-free form with the same two keys.
            Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
            parameterDictionary.Add("resourceId", resourceId);
            parameterDictionary.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameterDictionary);
            // The returned operation is pending, and its string Value is available only after
            // completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.String>)(this.InvokeOperation("GetResourceSetting", typeof(global::System.String), parameterDictionary, true, null, null)));
        }
        #endregion


        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> type that this <see cref="DomainContext"/>
        /// uses to hold entities.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build the container that the EntityContainer
            // property exposes. Returning the nested container here is what makes Custs and
            // Invoices resolvable.
            return new InvoiceSettingDomainContextEntityContainer();
        }

        /// <summary>
        /// Represents the <see cref="EntityContainer"/> that this <see cref="DomainContext"/> can use
        /// to hold entities.
        /// </summary>
        internal sealed class InvoiceSettingDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {

            /// <summary>
            /// Registers one entity set per type this context can hold. The operations flag given
            /// to each set decides which local changes it accepts, and so what can later be
            /// submitted.
            /// </summary>
            public InvoiceSettingDomainContextEntityContainer()
            {
                // Edit permits changing loaded customers but not adding or removing them. Tracked
                // edits are what a submit sends through the BeginSubmitChanges/EndSubmitChanges
                // pair.
                this.CreateEntitySet<Cust>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // None makes invoices read-only on the client, so they can never take part in a
                // submitted change set.
                this.CreateEntitySet<Invoice>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Service contract for the 'InvoiceSettingDomainService' DomainService.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IInvoiceSettingDomainServiceContract
        {

            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8Response")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(global::System.Byte[] data, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8'.
            /// </summary>
            global::System.Byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(global::System.Byte[] data, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8String'.
            /// </summary>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetBasicSettingResponse")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetBasicSetting'.
            /// </summary>
            string EndGetBasicSetting(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetCompanySettingResponse")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCompanySetting'.
            /// </summary>
            string EndGetCompanySetting(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetCustById' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetCustByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetCustById", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetCustByIdResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetCustById(int custId, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCustById'.
            /// </summary>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustById(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetCusts' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetCustsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetCusts", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetCustsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetCusts(global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCusts'.
            /// </summary>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetInvoices' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetInvoicesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetInvoices", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetInvoicesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetInvoices(global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetInvoices'.
            /// </summary>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Invoice> EndGetInvoices(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByIDResponse")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByID'.
            /// </summary>
            string EndGetMessageByID(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetMessageByIDWithLcidResponse")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByIDWithLcid'.
            /// </summary>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/GetResourceSettingResponse")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetResourceSetting'.
            /// </summary>
            string EndGetResourceSetting(global::System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/InvoiceSettingDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/InvoiceSettingDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/InvoiceSettingDomainService/SubmitChangesResponse")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginSubmitChanges'.
            /// </summary>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
    }
}
