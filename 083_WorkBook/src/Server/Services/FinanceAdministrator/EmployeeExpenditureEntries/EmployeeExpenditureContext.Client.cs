/*
 * Client-side proxy for a WCF RIA domain service. EmployeeExpenditureContext wraps a
 * WebDomainClient built over the nested IEmployeeExpenditureServiceContract, whose Begin/End
 * method pairs carry each call over the wire; the parameterless constructor points that client at
 * a relative .svc address. GetExpenseEntryListQuery returns a composable query whose loaded
 * results land in the ExpenseEntries set that the nested EmployeeExpenditureContextEntityContainer
 * registers. Every other public method is an invoke operation that packs its arguments into a
 * name-keyed dictionary, validates them, and starts an asynchronous call whose result is read from
 * the returned InvokeOperation or its callback. Operation names and dictionary keys must match the
 * contract's method and parameter names exactly.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The EmployeeExpenditureContext DomainContext wrapper class.
    /// </summary>
    public sealed class EmployeeExpenditureContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeExpenditureContext"/> class.
        /// </summary>
        public EmployeeExpenditureContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IEmployeeExpenditureServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-EmployeeExpenditureEntries-EmployeeExpenditur" +
                            "eService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeExpenditureContext"/> class.
        /// </summary>
        public EmployeeExpenditureContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IEmployeeExpenditureServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeExpenditureContext"/> class.
        /// </summary>
        public EmployeeExpenditureContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntry"/> entities that can be created, updated, or deleted.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ExpenseEntry> ExpenseEntries {
            get {
                // base.EntityContainer is the object built by the CreateEntityContainer override
                // below, so this set exists only because that container registers ExpenseEntry;
                // GetEntitySet for a type the container never registered would throw instead of
                // returning an empty set.
                return base.EntityContainer.GetEntitySet<ExpenseEntry>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a query for 'GetExpenseEntryList'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ExpenseEntry> GetExpenseEntryListQuery() {
            // The query takes no arguments, so null is passed; the method-level validation still
            // runs before any query object is created.
            this.ValidateMethod("GetExpenseEntryListQuery", null);
            // The arguments are the server operation name, no parameters, false for no side
            // effects (which pairs with the WebGet attribute on BeginGetExpenseEntryList), and
            // true so callers can append Where, OrderBy, Skip or Take before loading. Nothing
            // reaches the server until the query is handed to Load.
            return base.CreateQuery<ExpenseEntry>("GetExpenseEntryList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each key must equal the matching parameter name on BeginConvertTextBytesToUTF8,
            // because the values are looked up by name when the request is built; a misspelt key
            // would leave the server parameter unfilled.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation happens before anything is sent: ValidateMethod checks the values against
            // the validation rules declared for the operation and throws ValidationException on
            // failure, so a bad argument surfaces here rather than as a failed operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The call returns at once. Once the reply arrives, Value holds the converted bytes
            // and callback is invoked with this same operation, whose UserState carries userState
            // so a caller can tell several pending calls apart. The true argument marks the
            // operation as having side effects.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the non-generic InvokeOperation is used and its result is cast
            // to the typed form; the caller has to watch Completed or IsComplete on the returned
            // object before reading Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            // The request is built exactly as for ConvertTextBytesToUTF8, with the same single
            // data entry, but a different operation name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) tells the client to deserialize the reply as a string rather than as
            // a byte array, so Value here is text, not bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Here the non-generic result is cast to InvokeOperation<string>; a caller that
            // ignores the returned object never sees the converted text.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber goes to the server as a single string, whatever it names; any parsing
            // or lookup happens there.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded; its effect is decided on the server. A server
            // fault comes back as an error on the returned operation, and if the callback does not
            // mark that error handled, the operation raises it as an exception when it completes.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A string result, including null, arrives in Value of the operation passed to
            // callback.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same two entries as the callback overload, added in the same order, so both
            // overloads send identical requests.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // No callback is registered here, so the only way to mark a server error handled
            // before it is thrown on completion is a Completed handler attached to the returned
            // operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is boxed as an int into the dictionary; together with the two entries below
            // and the operation name, it makes up the whole request.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // All three values are validated together, so a rule that fails on any one of them
            // stops the call before it is sent.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is delivered as a string in Value, and callback receives the operation
            // along with userState.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This overload sends the same three values without a callback; the caller reads Value
            // after the returned operation reports completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID is the single argument; the text it resolves to is chosen entirely on the
            // server.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The reply is typed as string, so Value may be null if the server returns no text.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the callback-free form of the call above; the request is the same.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID and lcid are sent as two separate int entries; the client never combines
            // or checks them beyond ValidateMethod.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same delivery path as GetMessageByID: Value holds the string, and callback fires
            // with the operation once it completes.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the callback-free form; the caller must observe completion on the returned
            // operation before reading Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both plain ints, so swapping them would still pass
            // client-side validation and reach the server.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result lands in Value, and callback receives the completed operation with
            // userState.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This is the callback-free form of GetResourceSetting, with the same request.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // DomainContext calls this override to obtain its entity container, so each context
            // instance ends up with its own container and its own set of loaded ExpenseEntry
            // objects.
            return new EmployeeExpenditureContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation methods for this context's domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IEmployeeExpenditureServiceContract {
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/ConvertTextBytesToUTF8StringDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetBasicSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetBasicSetting", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetCompanySetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetCompanySetting", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetCompanySettingDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetExpenseEntryList operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetExpenseEntryList", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetExpenseEntryListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetExpenseEntryListDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseEntryList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetExpenseEntryList operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ExpenseEntry> EndGetExpenseEntryList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetMessageByID operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetMessageByID", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetMessageByIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetResourceSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeExpenditureService/GetResourceSetting", ReplyAction="http://tempuri.org/EmployeeExpenditureService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeExpenditureService/GetResourceSettingDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class EmployeeExpenditureContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="EmployeeExpenditureContextEntityContainer"/>
            /// class.
            /// </summary>
            public EmployeeExpenditureContextEntityContainer() {
                // EntitySetOperations.None allows no Add, Remove or Edit on this set, so adding,
                // removing or changing an attached ExpenseEntry throws InvalidOperationException;
                // entities can only enter the set by loading GetExpenseEntryListQuery.
                this.CreateEntitySet<ExpenseEntry>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
