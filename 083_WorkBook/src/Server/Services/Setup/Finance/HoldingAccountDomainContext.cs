/*
 * Acts as the client-side proxy for a holding-account domain service. It loads group data, bank
 * finance journal headers, banks, currencies, finance accounts and VAT codes into local entity
 * sets, and it forwards one-off calls that add a finance setting, delete a holding account,
 * convert text bytes and read settings or messages. Each query method packs its arguments into a
 * name-keyed dictionary, validates them and returns an EntityQuery; the caller passes that query
 * to Load, and the results land in the sets exposed by the properties. Each invoke method packs
 * and validates its arguments the same way and starts the remote call, returning an
 * InvokeOperation that completes asynchronously. The nested contract interface describes the wire
 * operations as Begin/End pairs, and the nested container fixes which entity types are tracked and
 * what may be changed on them.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Browser;
    
    
    /// <summary>
    /// The 'HoldingAccountDomainContext' domain context.
    /// </summary>
    public sealed class HoldingAccountDomainContext : DomainContext {
        
        /// <summary>
        /// The default constructor points a WebDomainClient at the service file as a relative URI,
        /// which the domain client resolves against the address of the hosting application. It then
        /// chains to the DomainClient constructor, so all three constructors end in the same base
        /// call.
        /// </summary>
        public HoldingAccountDomainContext() : 
                this(new WebDomainClient<IHoldingAccountDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Finance-HoldingAccountDomainService.svc" +
                            "", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Use this overload when the service lives somewhere other than the default relative path.
        /// The URI goes unchanged into a new WebDomainClient typed by the nested contract, so the
        /// endpoint must serve the operations that contract declares.
        /// </summary>
        public HoldingAccountDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IHoldingAccountDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Every constructor ends here. The base DomainContext keeps this client for all later
        /// queries, invoke operations and submits, and it obtains its sets from
        /// CreateEntityContainer below. A caller may pass any DomainClient, including one not built
        /// on the web client.
        /// </summary>
        public HoldingAccountDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpGrpData"/> entities.
        /// </summary>
        public EntitySet<ArpGrpData> ArpGrpDatas {
            get {
                // Returns the container's ArpGrpData set. That set was registered with
                // EntitySetOperations.None, so entities enter it only by loading GetArpGrpQuery,
                // and adding, editing or removing them locally is rejected.
                return base.EntityContainer.GetEntitySet<ArpGrpData>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="BankFinanceJournalHeader"/> entities.
        /// </summary>
        public EntitySet<BankFinanceJournalHeader> BankFinanceJournalHeaders {
            get {
                // Read-only set, filled by loading GetBankFinanceJournalHeadersByCompanyQuery.
                // Repeated loads merge into this one set instead of creating a separate list for
                // each call.
                return base.EntityContainer.GetEntitySet<BankFinanceJournalHeader>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Bank"/> entities.
        /// </summary>
        public EntitySet<Bank> Banks {
            get {
                // This is the only exposed set that accepts changes. Its container entry allows
                // Edit and Remove but not Add. Edits and removals stay pending here until
                // SubmitChanges sends them through the contract's SubmitChanges operation.
                // GetBanksByCompanyIdQuery and GetSingleBankByIdQuery both load into this same
                // set.
                return base.EntityContainer.GetEntitySet<Bank>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Currency"/> entities.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // Read-only set, filled by the parameterless GetCurrenciesQuery.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="BankFinanceAccount"/> entities.
        /// </summary>
        public EntitySet<BankFinanceAccount> BankFinanceAccounts {
            get {
                // Read-only set, filled by GetFinanceAccountByCompanyIdQuery.
                return base.EntityContainer.GetEntitySet<BankFinanceAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="BankArpVat"/> entities.
        /// </summary>
        public EntitySet<BankArpVat> BankArpVats {
            get {
                // Read-only set, filled by GetVATCodeByCompanyQuery. The query name does not
                // mention this type; the generic argument of CreateQuery is what routes its
                // results here.
                return base.EntityContainer.GetEntitySet<BankArpVat>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetArpGrp' query.
        /// </summary>
        public EntityQuery<ArpGrpData> GetArpGrpQuery(int companyId) {
            // The domain client sends arguments by name. Each dictionary key must therefore equal
            // the server operation's parameter name, or the value will not bind on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // Runs client-side validation for the client method named here, which includes the
            // Query suffix, unlike the operation name on the next line. An invalid argument throws
            // at this point, before any request exists.
            this.ValidateMethod("GetArpGrpQuery", parameters);
            // The false flag marks the query as free of side effects, which fits the WebGet
            // attribute on its contract operation. The true flag makes it composable, so the
            // caller may add LINQ operators such as Where, OrderBy or Take before Load and they
            // travel with the request. The name must match the GetArpGrp Begin/End pair in the
            // contract.
            return base.CreateQuery<ArpGrpData>("GetArpGrp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetBankFinanceJournalHeadersByCompany' query.
        /// </summary>
        public EntityQuery<BankFinanceJournalHeader> GetBankFinanceJournalHeadersByCompanyQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetBankFinanceJournalHeadersByCompanyQuery", parameters);
            // Same shape as GetArpGrpQuery, with results going to BankFinanceJournalHeaders.
            // Because the query is composable, a caller can add paging with Skip and Take before
            // passing it to Load.
            return base.CreateQuery<BankFinanceJournalHeader>("GetBankFinanceJournalHeadersByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetBanksByCompanyId' query.
        /// </summary>
        public EntityQuery<Bank> GetBanksByCompanyIdQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetBanksByCompanyIdQuery", parameters);
            // Results go into Banks, the same set that GetSingleBankByIdQuery fills. Loading both
            // in one context shares that set, and it is also where edits and removals are tracked
            // for submit.
            return base.CreateQuery<Bank>("GetBanksByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetCurrencies' query.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            // With no arguments, null stands for an empty parameter list, both here and in
            // CreateQuery below.
            this.ValidateMethod("GetCurrenciesQuery", null);
            // Parameterless and composable, so any filtering the caller needs has to be added as
            // LINQ operators on the returned query.
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetFinanceAccountByCompanyId' query.
        /// </summary>
        public EntityQuery<BankFinanceAccount> GetFinanceAccountByCompanyIdQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinanceAccountByCompanyIdQuery", parameters);
            // Keyed by companyId like the other company queries; results go to
            // BankFinanceAccounts.
            return base.CreateQuery<BankFinanceAccount>("GetFinanceAccountByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetSingleBankById' query.
        /// </summary>
        public EntityQuery<Bank> GetSingleBankByIdQuery(int bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key here is bankId, not companyId, matching the parameter of the
            // GetSingleBankById operation. A single-bank load still merges into the shared Banks
            // set.
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetSingleBankByIdQuery", parameters);
            return base.CreateQuery<Bank>("GetSingleBankById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents the 'GetVATCodeByCompany' query.
        /// </summary>
        public EntityQuery<BankArpVat> GetVATCodeByCompanyQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetVATCodeByCompanyQuery", parameters);
            // The operation name GetVATCodeByCompany differs from the entity type; only the
            // generic argument BankArpVat decides the target set.
            return base.CreateQuery<BankArpVat>("GetVATCodeByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'AddBasicFinanceSetting' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> AddBasicFinanceSetting(System.Nullable<int> companyId, System.Nullable<int> accountId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // Both arguments are nullable and are stored as they are, so a null companyId or
            // accountId is forwarded as null and the server decides what that means.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountId", accountId);
            this.ValidateMethod("AddBasicFinanceSetting", parameters);
            // The true flag marks the call as having side effects, which is why its contract
            // operation has no WebGet and it does not go as a GET. The callback receives the
            // finished operation, whether it succeeded or failed, along with userState. A caller
            // that checks HasError in the callback should call MarkErrorAsHandled, or the base
            // rethrows the error.
            return this.InvokeOperation<System.Nullable<int>>("AddBasicFinanceSetting", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddBasicFinanceSetting' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> AddBasicFinanceSetting(System.Nullable<int> companyId, System.Nullable<int> accountId) {
            // Overload without a callback. Completion is observed through the returned operation's
            // Completed event or its IsComplete flag, and the nullable int result is read from
            // Value after that.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountId", accountId);
            this.ValidateMethod("AddBasicFinanceSetting", parameters);
            // The cast expects the typeof argument to match the generic type, so the base creates
            // an InvokeOperation of int?. Changing one without the other would make the cast fail
            // at run time.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("AddBasicFinanceSetting", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is serialized into the request, so request size grows with the
            // input.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The reply is also a byte array, available in the operation's Value once the callback
            // runs.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same call as the overload above, without a callback; the cast relies on
            // typeof(byte[]) matching the generic argument.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same input as ConvertTextBytesToUTF8 but asks for the result as a string
            // rather than as bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) sets the expected reply type; the decoded text is in Value after
            // completion.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Callback-free form; the caller waits on Completed before reading Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'deleteHoldingAccount' operation.
        /// </summary>
        public InvokeOperation deleteHoldingAccount(System.Nullable<int> bankId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null bankId is forwarded unchanged because the parameter is nullable.
            parameters.Add("bankId", bankId);
            this.ValidateMethod("deleteHoldingAccount", parameters);
            // typeof(void) tells the base there is no return value, so the operation is the
            // non-generic InvokeOperation and reports only completion or an error. This call does
            // not remove anything from the local Banks set; any such entity stays there until it
            // is reloaded or removed locally.
            return this.InvokeOperation("deleteHoldingAccount", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'deleteHoldingAccount' operation.
        /// </summary>
        public InvokeOperation deleteHoldingAccount(System.Nullable<int> bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("deleteHoldingAccount", parameters);
            // This class does not redefine InvokeOperation, so base and this reach the same method
            // here. Its non-generic result needs no cast, unlike the typed overloads.
            return base.InvokeOperation("deleteHoldingAccount", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded; this client does nothing with it, and how it
            // changes the reply is decided on the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string in Value; a server-side failure surfaces as
            // HasError on the operation rather than as an exception here.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Callback-free form of GetBasicSetting, with the cast relying on the typeof argument
            // matching string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This operation's key is compId, not companyId, to match its server parameter name;
            // using the name from the queries would not bind.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is a string for the given company and name or number, read from Value
            // once the operation completes.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id is sent as an int; the text comes back as a string.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Callback-free form; the caller reads Value after Completed.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed as a plain int alongside the message id; this client neither checks
            // it nor supplies a default.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are ints, sent under the names resourceId and settingId.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Callback-free form of GetResourceSetting; the cast expects the operation to be typed
            // by string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> associated with
        /// this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container. Returning the nested type
            // ties the sets exposed above to the types and permissions that type registers. Each
            // call creates a new container instance.
            return new HoldingAccountDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'HoldingAccountDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IHoldingAccountDomainServiceContract {
            
            /// <summary>
            /// Each operation is a Begin/End pair, so the channel can run it asynchronously. The
            /// Action and ReplyAction strings name the messages on the wire and must agree with the
            /// server. The fault contract lets server errors return as a DomainServiceFault instead
            /// of an opaque communication failure.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/AddBasicFinanceSetting", ReplyAction="http://tempuri.org/HoldingAccountDomainService/AddBasicFinanceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/AddBasicFinanceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddBasicFinanceSetting(System.Nullable<int> companyId, System.Nullable<int> accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the call started by the matching Begin method, using the same
            /// IAsyncResult. End methods carry no OperationContract because the async pattern pairs
            /// them with their Begin method by name.
            /// </summary>
            System.Nullable<int> EndAddBasicFinanceSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8DomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the converted bytes for the IAsyncResult that BeginConvertTextBytesToUTF8
            /// returned.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the converted string for the matching Begin call.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/deleteHoldingAccount", ReplyAction="http://tempuri.org/HoldingAccountDomainService/deleteHoldingAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/deleteHoldingAccountDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegindeleteHoldingAccount(System.Nullable<int> bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing; only an exception or fault reports failure of the delete.
            /// </summary>
            void EnddeleteHoldingAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet, so they are sent as HTTP GET with their arguments in
            /// the URL. This matches the queries being created without side effects, while the
            /// invoke operations lack WebGet and are sent as POST.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetArpGrp", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetArpGrpResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetArpGrpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpGrp(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries return a QueryResult wrapper rather than bare entities. The base context
            /// unpacks it and merges the entities into the set for the entity type.
            /// </summary>
            QueryResult<ArpGrpData> EndGetArpGrp(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetBankFinanceJournalHeadersByCompany", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetBankFinanceJournalHeadersByCompany" +
                "Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetBankFinanceJournalHeadersByC" +
                "ompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBankFinanceJournalHeadersByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Wraps the journal headers that are merged into BankFinanceJournalHeaders.
            /// </summary>
            QueryResult<BankFinanceJournalHeader> EndGetBankFinanceJournalHeadersByCompany(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetBanksByCompanyId", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetBanksByCompanyIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetBanksByCompanyIdDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBanksByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Used by GetBanksByCompanyIdQuery; the wrapped banks merge into the editable Banks
            /// set.
            /// </summary>
            QueryResult<Bank> EndGetBanksByCompanyId(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain string reply, not a QueryResult, because this is an invoke operation rather
            /// than a query.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company setting as a string for GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetCurrencies", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetCurrenciesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetCurrenciesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The Begin method takes only a callback and state, matching the parameterless
            /// GetCurrenciesQuery.
            /// </summary>
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetFinanceAccountByCompanyId", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetFinanceAccountByCompanyIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetFinanceAccountByCompanyId" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Wraps the finance accounts loaded into BankFinanceAccounts.
            /// </summary>
            QueryResult<BankFinanceAccount> EndGetFinanceAccountByCompanyId(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetMessageByID", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string reply for GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string reply for the variant that also sends lcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string reply for GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetSingleBankById", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetSingleBankByIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetSingleBankByIdDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSingleBankById(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same QueryResult of Bank as GetBanksByCompanyId, so both queries feed the same set.
            /// </summary>
            QueryResult<Bank> EndGetSingleBankById(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/GetVATCodeByCompany", ReplyAction="http://tempuri.org/HoldingAccountDomainService/GetVATCodeByCompanyResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/GetVATCodeByCompanyDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetVATCodeByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Wraps BankArpVat entities for the VAT code query.
            /// </summary>
            QueryResult<BankArpVat> EndGetVATCodeByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// No method above calls this operation. The base DomainContext uses it when
            /// SubmitChanges runs, sending the pending edits and removals from the editable sets as
            /// ChangeSetEntry items.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/HoldingAccountDomainService/SubmitChanges", ReplyAction="http://tempuri.org/HoldingAccountDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/HoldingAccountDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each change, such as updated
            /// values, conflicts or validation errors, which the base applies back to the local
            /// entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Decides which entity types this context tracks and what may be done to each of them
        /// locally. Seven types are registered, each with its own allowed operations.
        /// </summary>
        internal sealed class HoldingAccountDomainContextEntityContainer : EntityContainer {
            
            public HoldingAccountDomainContextEntityContainer() {
                // ArpAccountData is registered as editable but has no property or query above. Its
                // set is reachable only through EntityContainer.GetEntitySet of ArpAccountData.
                this.CreateEntitySet<ArpAccountData>(EntitySetOperations.Edit);
                // None makes the set read-only: entities can be loaded, but adding, editing or
                // removing them is rejected.
                this.CreateEntitySet<ArpGrpData>(EntitySetOperations.None);
                // Edit and Remove are combined with a bitwise OR, leaving out Add. Changed or
                // removed banks join the change set, but adding a new Bank to this set is
                // rejected.
                this.CreateEntitySet<Bank>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Read-only, like the remaining registrations; only loading fills these sets.
                this.CreateEntitySet<BankArpVat>(EntitySetOperations.None);
                this.CreateEntitySet<BankFinanceAccount>(EntitySetOperations.None);
                this.CreateEntitySet<BankFinanceJournalHeader>(EntitySetOperations.None);
                // Currency is read-only and is filled by GetCurrencies independently of any
                // company.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
            }
        }
    }
}
