/*
 * Gives a client a typed gateway to one remote domain service: it declares the service's
 * asynchronous contract, registers a local cache for three entity kinds, and exposes query
 * factories and one-shot remote calls. Entities loaded through the query factories land in the
 * container built by CreateEntityContainer and are read back through the three set properties;
 * local edits to those sets go out through the inherited submit path, which uses the contract's
 * SubmitChanges pair. Every invoke wrapper builds a name-to-value map of its arguments, validates
 * it against the named operation, then hands it to the base class, which sends it through the
 * domain client chosen in the constructors. Each remote call comes in a callback form and a bare
 * form whose result is read from the returned operation once it completes.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The CustomerGroupSettingDomainContext is used to manage query, changes, and submission of changes for
    /// entities in the associated domain service.
    /// </summary>
    /// <remarks>
    /// You can construct a DomainDataSource with this type as the type name of its DomainContext property
    /// in order to have its queries, insert, updates, and deletes managed by this context.
    /// </remarks>
    /// <example>
    /// &lt;riaControls:DomainDataSource QueryName=&quot;MyQuery&quot; LoadSize=&quot;20&quot; AutoLoad=&quot;True&quot; d:DesignData=&quot;{d:DesignInstance my:CustomerGroupSettingDomainContext, CreateList=true}&quot;&gt;
    ///    &lt;riaControls:DomainDataSource.DomainContext&gt;
    ///        &lt;my:CustomerGroupSettingDomainContext /&gt;
    ///    &lt;/riaControls:DomainDataSource.DomainContext&gt;
    /// &lt;/riaControls:DomainDataSource&gt;
    /// </example>
    public sealed class CustomerGroupSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Service contract for the 'CustomerGroupSettingDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICustomerGroupSettingDomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair in the asynchronous pattern: the domain client
            /// calls Begin with the arguments and a callback, then calls End with the same
            /// IAsyncResult to collect the reply or the declared DomainServiceFault. Here the byte
            /// array travels as the single data argument.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Must be given the IAsyncResult returned by the matching BeginConvertTextBytesToUTF8
            /// call; it returns the reply as a byte array.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Takes the same input as the byte-returning conversion above, but its reply is
            /// declared as a string rather than a byte array.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/ConvertTextBytesToUTF8StringResp" +
                "onse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Collects the string reply of the call started by BeginConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Both identifiers are nullable ints, so either can be sent as null; the operation
            /// declares no reply value.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/CustomerGroupJobDimensionUpdateD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/CustomerGroupJobDimensionUpdate" +
                "", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/CustomerGroupJobDimensionUpdateResponse" +
                "")]
            System.IAsyncResult BeginCustomerGroupJobDimensionUpdate(System.Nullable<int> custId, System.Nullable<int> custGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, so completing the call only confirms success or surfaces the fault.
            /// </summary>
            void EndCustomerGroupJobDimensionUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// The throwException flag is sent as plain data alongside the name or number; what the
            /// server does with it is not decided on this side.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The setting comes back as a string whatever its stored form.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Same shape as GetBasicSetting with a leading company id argument.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetCompanySettingRespon" +
                "se")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Collects the string reply of the company setting call.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The WebGet attribute on this and the next two query operations lets them be sent as
            /// HTTP GET, which fits the wrappers below that create their queries as free of side
            /// effects; none of the invoke operations carries it.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroupDetailsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroupDetails", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroupDetailsRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomerGroupDetails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies arrive as a QueryResult, which the base context unpacks into the
            /// matching entity set when the query is loaded.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerGroupDetail> EndGetCustomerGroupDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Takes no arguments beyond the callback and state; any filtering a caller composes
            /// onto the query travels with the request, not as parameters here.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroupsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroups", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerGroupsResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomerGroups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its entities fill the CustomerGroup set, the only set in the container that allows
            /// edits.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerGroup> EndGetCustomerGroups(System.IAsyncResult result);
            
            /// <summary>
            /// Feeds the CustomerInformation set, which the container registers as read-only.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerInformations" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerInformations" +
                "", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetCustomerInformationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomerInformations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomerInformation entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerInformation> EndGetCustomerInformations(System.IAsyncResult result);

            /// <summary>
            /// Takes one int message id and returns text.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByIDResponse" +
                "")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Collects the message text for the id given to BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Adds an lcid argument alongside the message id; otherwise it matches GetMessageByID.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetMessageByIDWithLcidRe" +
                "sponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Collects the message text for the id and lcid pair.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Both ids are plain ints, so unlike the job dimension update neither can be null.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/GetResourceSettingR" +
                "esponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// No method in this class calls this pair directly; the inherited submit logic sends
            /// the pending changes of the entity sets through it as ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CustomerGroupSettingDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerGroupSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CustomerGroupSettingDomainService/SubmitChangesRespon" +
                "se")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed entries, from which the base context applies the server's
            /// results and errors back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this context.
        /// </summary>
        internal sealed class CustomerGroupSettingDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Built by CreateEntityContainer; it fixes which entity kinds the context can hold and
            /// which local changes each set accepts.
            /// </summary>
            public CustomerGroupSettingDomainContextEntityContainer()
            {
                // CustomerGroup allows every operation, so groups can be added, edited and removed
                // locally and then submitted.
                this.CreateEntitySet<CustomerGroup>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // Details accept Add and Remove but not Edit, so the set refuses changes to
                // properties of an attached detail; changing one means removing it and adding a
                // replacement.
                this.CreateEntitySet<CustomerGroupDetail>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                // None makes customer information read-only on the client: entities can be loaded
                // but not added, edited or removed.
                this.CreateEntitySet<CustomerInformation>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerGroupSettingDomainContext"/> class.
        /// </summary>
        public CustomerGroupSettingDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Setup.CustomerSettings.CustomerGroupSettingDomainContext.ICustomerGroupSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-CustomerGroupSettingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerGroupSettingDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public CustomerGroupSettingDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Setup.CustomerSettings.CustomerGroupSettingDomainContext.ICustomerGroupSettingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerGroupSettingDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        public CustomerGroupSettingDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CustomerGroupDetail"/> entities that can
        /// be queried using the Load method and added or removed using the Add and Remove methods.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerGroupDetail> CustomerGroupDetails
        {
            // The set is looked up in the container on every read rather than cached in a field.
            get
            {
                // This works only because the container constructor registers CustomerGroupDetail;
                // without that registration the lookup would fail.
                return this.EntityContainer.GetEntitySet<CustomerGroupDetail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CustomerGroup"/> entities that can
        /// be queried using the Load method and added or removed using the Add and Remove methods.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerGroup> CustomerGroups
        {
            get
            {
                // Relies on the CustomerGroup registration in the container constructor, the set
                // that accepts all change kinds.
                return this.EntityContainer.GetEntitySet<CustomerGroup>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CustomerInformation"/> entities that can
        /// be queried using the Load method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerInformation> CustomerInformations
        {
            get
            {
                // Relies on the CustomerInformation registration; the set it returns accepts no
                // local changes.
                return this.EntityContainer.GetEntitySet<CustomerInformation>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerGroupDetail}"/> that can be used to query
        /// the GetCustomerGroupDetails operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CustomerGroupDetail> GetCustomerGroupDetailsQuery()
        {
            // ValidateMethod checks the operation before the query is built; null means this query
            // takes no parameters.
            this.ValidateMethod("GetCustomerGroupDetailsQuery", null);
            // The flags mark the query as free of side effects, matching the WebGet on the
            // contract, and as composable, so callers may add Where, OrderBy, Skip or Take before
            // loading; the name must match the contract operation without its Begin prefix.
            return base.CreateQuery<CustomerGroupDetail>("GetCustomerGroupDetails", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerGroup}"/> that can be used to query the
        /// GetCustomerGroups operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CustomerGroup> GetCustomerGroupsQuery()
        {
            // No parameters to validate, hence null.
            this.ValidateMethod("GetCustomerGroupsQuery", null);
            // Same flags as the detail query: no side effects, composable.
            return base.CreateQuery<CustomerGroup>("GetCustomerGroups", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerInformation}"/> that can be used to query
        /// the GetCustomerInformations operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CustomerInformation> GetCustomerInformationsQuery()
        {
            // No parameters to validate, hence null.
            this.ValidateMethod("GetCustomerInformationsQuery", null);
            // Results load into the read-only CustomerInformation set.
            return base.CreateQuery<CustomerInformation>("GetCustomerInformations", null, false, true);
        }

        /// <summary>
        /// Callback form: the callback runs when the call completes and can read userState from the
        /// operation; the returned operation can also be watched directly.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            // Keys in this map must match the server operation's parameter names, since arguments
            // are bound by name; a null array is added as is.
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("data", data);
            // Validation runs before anything is sent, so arguments that fail it throw here and no
            // request goes out.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameterValues);
            // The true flag marks the call as having side effects; the generic overload returns an
            // InvokeOperation of byte array directly.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form: with no callback, the caller reads Value or Error from the returned operation
        /// after its Completed event.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameterValues);
            // typeof(byte[]) tells the base how to read the reply, and the result is cast to the
            // typed operation, so the type argument and the cast must agree.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form of the string-returning conversion; it follows the same build, validate
        /// and invoke order.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameterValues);
            // The reply type string is passed both as the generic argument and as typeof so the
            // two stay in step.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form; the caller reads the string from Value once the operation completes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameterValues);
            // As with the byte form, the cast target and typeof(string) must match.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameterValues, true, null, null)));
        }

        /// <summary>
        /// Returns the untyped InvokeOperation because the operation has no reply value.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CustomerGroupJobDimensionUpdate(System.Nullable<int> custId, System.Nullable<int> custGrpId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            // A null custId is stored as null and sent that way; this side does not decide what a
            // missing id means.
            parameterValues.Add("custId", custId);
            parameterValues.Add("custGrpId", custGrpId);
            this.ValidateMethod("CustomerGroupJobDimensionUpdate", parameterValues);
            // typeof(void) tells the base to expect no reply value, so no cast is needed.
            return this.InvokeOperation("CustomerGroupJobDimensionUpdate", typeof(void), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form; the caller watches the returned operation only for completion or an error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CustomerGroupJobDimensionUpdate(System.Nullable<int> custId, System.Nullable<int> custGrpId)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("custId", custId);
            parameterValues.Add("custGrpId", custGrpId);
            this.ValidateMethod("CustomerGroupJobDimensionUpdate", parameterValues);
            // Null callback and state mean completion is observed only through the returned
            // operation.
            return this.InvokeOperation("CustomerGroupJobDimensionUpdate", typeof(void), parameterValues, true, null, null);
        }
        
        /// <summary>
        /// Callback form; nameOrNumber may be null, and only ValidateMethod can reject it before
        /// sending.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("nameOrNumber", nameOrNumber);
            // The flag is sent even when false, so the server always receives both arguments.
            parameterValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameterValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form of GetBasicSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("nameOrNumber", nameOrNumber);
            parameterValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameterValues);
            // Cast to the string-typed operation to match typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form; the three arguments are added in the same order as the contract's Begin
        /// method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            // compId is a plain int, so it is always sent with a value.
            parameterValues.Add("compId", compId);
            parameterValues.Add("nameOrNumber", nameOrNumber);
            parameterValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameterValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form of GetCompanySetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("compId", compId);
            parameterValues.Add("nameOrNumber", nameOrNumber);
            parameterValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameterValues);
            // Cast to the string-typed operation to match typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form; the single messageID is the only validated argument.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameterValues);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form of GetMessageByID.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameterValues);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form; messageID and lcid are both required ints.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("messageID", messageID);
            // The key is lowercase lcid, matching the contract parameter name exactly.
            parameterValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameterValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form of GetMessageByIDWithLcid.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("messageID", messageID);
            parameterValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameterValues);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form; resourceId and settingId are both sent as plain ints.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("resourceId", resourceId);
            parameterValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameterValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Bare form of GetResourceSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("resourceId", resourceId);
            parameterValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameterValues);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameterValues, true, null, null)));
        }
        /// <summary>
        /// Creates a new instance of the <see cref="CustomerGroupSettingDomainContext.CustomerGroupSettingDomainContextEntityContainer"/>
        /// EntityContainer.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base context calls this to get the container its set properties read from;
            // returning a new instance gives each context its own entity cache.
            return new CustomerGroupSettingDomainContext.CustomerGroupSettingDomainContextEntityContainer();
        }
    }
}
