/*
 * Gives client code typed access to a remote domain service for basic data: queries for account
 * groups, VAT records, debtors, sales tax codes and company tax code lists, plus invoke operations
 * for settings, messages, byte conversion and customer–debtor links. Each operation method puts
 * its arguments into a dictionary keyed by parameter name, checks them with ValidateMethod, and
 * passes them to the DomainContext base. The base sends each request through a WebDomainClient
 * built over the nested service contract. Query results land in the entity sets of the nested
 * container, where only Debtor entities may be edited. Every invoke operation has two overloads,
 * one taking a completion callback and user state and one without, and both return an operation
 * object that finishes asynchronously.
 */
namespace WorkBook.Server.Services.Selvovo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Browser;
    
    
    /// <summary>
    /// The 'BasicDataDomainContext' class.
    /// </summary>
    public sealed class BasicDataDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicDataDomainContext"/> class.
        /// </summary>
        public BasicDataDomainContext() : 
                this(new WebDomainClient<IBasicDataDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Selvovo-BasicDataDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicDataDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public BasicDataDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IBasicDataDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicDataDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="BasicDataDomainContext"/>.</param>
        public BasicDataDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccGrp"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                // The container registers each set once in its constructor, so this getter returns
                // the same set for the life of the context. The set was registered with
                // EntitySetOperations.None, so loaded account groups can be read but not added,
                // changed or removed on the client.
                return this.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpVat"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<ArpVat> ArpVats {
            get {
                // Both GetArpVATDebitorQuery and GetArpVATDebitorByCompIdQuery load into this one
                // set. Loading both therefore merges their results here, with entities of the same
                // identity sharing one instance. The set is read-only on the client.
                return this.EntityContainer.GetEntitySet<ArpVat>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Debtor"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<Debtor> Debtors {
            get {
                // This is the only set registered with EntitySetOperations.Edit. Debtors loaded
                // through GetDebtorsQuery can be modified, and those changes are what a base
                // SubmitChanges call sends through the contract's SubmitChanges operation. Adding
                // or removing debtors through this set is not allowed.
                return this.EntityContainer.GetEntitySet<Debtor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesTaxCode"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                // Filled by GetSalesTaxCodesQuery, which takes no filter, so a load brings
                // whatever the service returns for every caller. The set is read-only on the
                // client.
                return this.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetCompanyTaxCodeListResult"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<GetCompanyTaxCodeListResult> GetCompanyTaxCodeListResults {
            get {
                // Filled only by GetTaxCodesForCompanyQuery. The set is read-only, so its rows can
                // be shown or looked up but not changed locally.
                return this.EntityContainer.GetEntitySet<GetCompanyTaxCodeListResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ArpAccGrp"/> entities using the 'GetAccGrp' operation.
        /// </summary>
        public EntityQuery<ArpAccGrp> GetAccGrpQuery(int compId) {
            // The dictionary keys must equal the service operation's parameter names, because
            // values are matched to the operation by name and not by position. A misspelled key
            // would leave the server parameter unset.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // ValidateMethod is given this method's own name, with the Query suffix, while
            // CreateQuery below is given the bare operation name GetAccGrp. Renaming this method
            // without updating the string breaks the lookup. The method carries no validation
            // attributes, so any int compId passes, including 0 and negative values.
            this.ValidateMethod("GetAccGrpQuery", parameters);
            // Building the query sends nothing; the request goes out only when the query is passed
            // to a Load method of the base. The false argument marks the query as free of side
            // effects, which matches the WebGet attribute on BeginGetAccGrp, so it can travel as
            // an HTTP GET. The true argument makes it composable, so callers may add Where,
            // OrderBy, Skip or Take clauses that the service applies.
            return ((EntityQuery<ArpAccGrp>)(this.CreateQuery<ArpAccGrp>("GetAccGrp", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ArpVat"/> entities using the 'GetArpVATDebitor' operation.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVATDebitorQuery() {
            // With no parameters, null is passed instead of an empty dictionary, and the same null
            // goes to CreateQuery below.
            this.ValidateMethod("GetArpVATDebitorQuery", null);
            // Like the other queries here, this one is side-effect free and composable. Loading it
            // unfiltered can return every VAT record the service exposes into the shared ArpVats
            // set.
            return ((EntityQuery<ArpVat>)(this.CreateQuery<ArpVat>("GetArpVATDebitor", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ArpVat"/> entities using the 'GetArpVATDebitorByCompId' operation.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVATDebitorByCompIdQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Only compId is sent; any narrowing beyond the company must be added by composing the
            // returned query.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpVATDebitorByCompIdQuery", parameters);
            // The results go into the same ArpVats set as GetArpVATDebitorQuery, so a later load
            // of one adds to what the other loaded rather than replacing it, unless the Load call
            // uses a merge or refresh option that says otherwise.
            return ((EntityQuery<ArpVat>)(this.CreateQuery<ArpVat>("GetArpVATDebitorByCompId", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Debtor"/> entities using the 'GetDebtors' operation.
        /// </summary>
        public EntityQuery<Debtor> GetDebtorsQuery(int custId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key here is custId, unlike the compId used by the other filtered queries; the
            // key must stay spelled this way to match the service operation.
            parameters.Add("custId", custId);
            this.ValidateMethod("GetDebtorsQuery", parameters);
            // Debtors returned here land in the one editable set. Local edits to them remain
            // pending until the base SubmitChanges runs.
            return ((EntityQuery<Debtor>)(this.CreateQuery<Debtor>("GetDebtors", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="SalesTaxCode"/> entities using the 'GetSalesTaxCodes' operation.
        /// </summary>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodesQuery() {
            // Like GetArpVATDebitorQuery, this query passes null both to ValidateMethod and to
            // CreateQuery because it has no arguments.
            this.ValidateMethod("GetSalesTaxCodesQuery", null);
            // The query is unfiltered on the server side; to fetch fewer tax codes, compose Where
            // or Take clauses onto the returned query before loading it.
            return ((EntityQuery<SalesTaxCode>)(this.CreateQuery<SalesTaxCode>("GetSalesTaxCodes", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="GetCompanyTaxCodeListResult"/> entities using the 'GetTaxCodesForCompany' operation.
        /// </summary>
        public EntityQuery<GetCompanyTaxCodeListResult> GetTaxCodesForCompanyQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Example: GetTaxCodesForCompanyQuery(7) sends one parameter, compId = 7, and its
            // results fill GetCompanyTaxCodeListResults.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetTaxCodesForCompanyQuery", parameters);
            // The operation name GetTaxCodesForCompany differs from the entity name
            // GetCompanyTaxCodeListResult; both strings and types must stay in step with the
            // contract's BeginGetTaxCodesForCompany and EndGetTaxCodesForCompany.
            return ((EntityQuery<GetCompanyTaxCodeListResult>)(this.CreateQuery<GetCompanyTaxCodeListResult>("GetTaxCodesForCompany", parameters, false, true)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is placed in the dictionary by reference and sent in the
            // request body, so a large array makes a large request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Invoke operations validate under their own method names, which equal the operation
            // names because they have no Query suffix.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, so it is not sent as a GET;
            // the contract entry for it has no WebGet attribute. The callback receives the
            // finished operation, and the caller must check its error before reading the returned
            // bytes. The userState object comes back on that operation untouched.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload takes no callback, so a caller must watch the returned operation's
            // completion state or Completed event to read the result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Unlike the callback overload, this one calls the non-generic base InvokeOperation
            // and casts the result. The cast relies on the base returning the typed operation when
            // a return type is given.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same argument as ConvertTextBytesToUTF8, but the result is a string instead of a
            // byte array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The callback sees a finished InvokeOperation<string>; if the call failed, the
            // operation carries the error and its string value should not be used.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast mirrors the byte[] overload, and typeof(string) tells the base which result
            // type to read from the reply.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CreateDebtorFromCustomer' operation.
        /// </summary>
        public InvokeOperation CreateDebtorFromCustomer(int customerID, int companyID, int arpAccGrpID, Nullable<int> arpVatId, Nullable<int> taxCodeId, Action<InvokeOperation> callback, object userState) {
            // Of the five arguments, arpVatId and taxCodeId are nullable. A null value is stored
            // in the dictionary as a null entry and sent as such.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("companyID", companyID);
            parameters.Add("arpAccGrpID", arpAccGrpID);
            parameters.Add("arpVatId", arpVatId);
            parameters.Add("taxCodeId", taxCodeId);
            // ValidateMethod checks all five values before any request exists, so a validation
            // failure throws here and nothing reaches the service.
            this.ValidateMethod("CreateDebtorFromCustomer", parameters);
            // typeof(void) makes this a non-generic InvokeOperation with no value, so the caller
            // learns only whether the call succeeded or failed. The new debtor is not added to the
            // local Debtors set; reload with GetDebtorsQuery to see it.
            return base.InvokeOperation("CreateDebtorFromCustomer", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CreateDebtorFromCustomer' operation.
        /// </summary>
        public InvokeOperation CreateDebtorFromCustomer(int customerID, int companyID, int arpAccGrpID, Nullable<int> arpVatId, Nullable<int> taxCodeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("companyID", companyID);
            parameters.Add("arpAccGrpID", arpAccGrpID);
            parameters.Add("arpVatId", arpVatId);
            parameters.Add("taxCodeId", taxCodeId);
            this.ValidateMethod("CreateDebtorFromCustomer", parameters);
            // Same request as the callback overload, with null callback and user state; completion
            // must be observed on the returned operation.
            return base.InvokeOperation("CreateDebtorFromCustomer", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a string and may be null or empty, since no check in this class
            // rejects either. throwException is forwarded unchanged, and how the service reacts to
            // it is decided there.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string whatever its meaning; callers parse it
            // themselves.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same two arguments as GetBasicSetting plus compId, which is added first;
            // order in the dictionary does not matter because values are matched by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // A string result is returned, as with GetBasicSetting. A failed call leaves the error
            // on the operation and not in the string.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDebtorArpAccountBasedOnCustomerId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDebtorArpAccountBasedOnCustomerId(int ressId, int debId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // The arguments are named ressId and debId and are sent under exactly those keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("debId", debId);
            this.ValidateMethod("GetDebtorArpAccountBasedOnCustomerId", parameters);
            // The result is a Nullable<int>, so a completed call may still yield null and callers
            // must check HasValue before using the account id.
            return this.InvokeOperation<Nullable<int>>("GetDebtorArpAccountBasedOnCustomerId", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDebtorArpAccountBasedOnCustomerId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDebtorArpAccountBasedOnCustomerId(int ressId, int debId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("debId", debId);
            this.ValidateMethod("GetDebtorArpAccountBasedOnCustomerId", parameters);
            // The cast to InvokeOperation<Nullable<int>> matches the typeof(Nullable<int>) return
            // type passed alongside it.
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("GetDebtorArpAccountBasedOnCustomerId", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultArpVatForCompany' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultArpVatForCompany(int compId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // Example: GetDefaultArpVatForCompany(7) sends compId = 7. The Value it yields has the
            // same Nullable<int> type as the arpVatId argument of CreateDebtorFromCustomer.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDefaultArpVatForCompany", parameters);
            // A null Value here is a valid outcome distinct from failure; failure shows as an
            // error on the operation instead.
            return this.InvokeOperation<Nullable<int>>("GetDefaultArpVatForCompany", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultArpVatForCompany' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultArpVatForCompany(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDefaultArpVatForCompany", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("GetDefaultArpVatForCompany", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultSalesTaxCodeForResource' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultSalesTaxCodeForResource(int resourceId, Nullable<int> salesTaxMethodId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // salesTaxMethodId may be null, and the null is sent as is. The nullable result has
            // the same type as the taxCodeId argument of CreateDebtorFromCustomer.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("salesTaxMethodId", salesTaxMethodId);
            this.ValidateMethod("GetDefaultSalesTaxCodeForResource", parameters);
            // As with the other Nullable<int> operations, callers must tell a null result apart
            // from an error on the operation.
            return this.InvokeOperation<Nullable<int>>("GetDefaultSalesTaxCodeForResource", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultSalesTaxCodeForResource' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultSalesTaxCodeForResource(int resourceId, Nullable<int> salesTaxMethodId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("salesTaxMethodId", salesTaxMethodId);
            this.ValidateMethod("GetDefaultSalesTaxCodeForResource", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("GetDefaultSalesTaxCodeForResource", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Only the numeric messageID is sent; the returned text is whatever the service holds
            // for that id.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same argument as GetMessageByID plus lcid, which is passed through
            // unchanged as a plain int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // No range check is made on lcid or messageID in this class, so any int pair reaches
            // the service.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are plain ints; unlike GetBasicSetting and GetCompanySetting, this
            // operation has no throwException flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting comes back as a string, and its parsing is left to the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'RemoveCustomerDebtorLink' operation.
        /// </summary>
        public InvokeOperation RemoveCustomerDebtorLink(int customerID, int debtorID, Action<InvokeOperation> callback, object userState) {
            // Sends customerID and debtorID; the keys must match the service's parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("debtorID", debtorID);
            this.ValidateMethod("RemoveCustomerDebtorLink", parameters);
            // The result type is void, so only success or failure comes back. The local Debtors
            // set is not touched; loaded Debtor entities still show the old link until reloaded.
            return base.InvokeOperation("RemoveCustomerDebtorLink", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RemoveCustomerDebtorLink' operation.
        /// </summary>
        public InvokeOperation RemoveCustomerDebtorLink(int customerID, int debtorID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("debtorID", debtorID);
            this.ValidateMethod("RemoveCustomerDebtorLink", parameters);
            // Same request as the callback overload; without a callback the caller must observe
            // the returned operation to learn of failure.
            return base.InvokeOperation("RemoveCustomerDebtorLink", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SetPrimaryDebtor' operation.
        /// </summary>
        public InvokeOperation SetPrimaryDebtor(int customerID, int debtorID, Action<InvokeOperation> callback, object userState) {
            // Takes the same pair of ids as RemoveCustomerDebtorLink, but calls the
            // SetPrimaryDebtor operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("debtorID", debtorID);
            this.ValidateMethod("SetPrimaryDebtor", parameters);
            // Like RemoveCustomerDebtorLink, this changes data only on the server; Debtor entities
            // already loaded keep their old values until GetDebtorsQuery is loaded again.
            return base.InvokeOperation("SetPrimaryDebtor", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetPrimaryDebtor' operation.
        /// </summary>
        public InvokeOperation SetPrimaryDebtor(int customerID, int debtorID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerID", customerID);
            parameters.Add("debtorID", debtorID);
            this.ValidateMethod("SetPrimaryDebtor", parameters);
            // The request is the same as the callback overload, with null callback and user state.
            return base.InvokeOperation("SetPrimaryDebtor", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the entity container for this context. Used in the constructor.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base constructor calls this override, so each context gets its own new container
            // and two contexts never share loaded entities.
            return new BasicDataDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'BasicDataDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class BasicDataDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type a query of this context returns must be registered here, because
            /// GetEntitySet in the properties above and the loading code find sets by type.
            /// </summary>
            public BasicDataDomainContextEntityContainer() {
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVat>(EntitySetOperations.None);
                // Edit permits updating existing Debtor entities only; adding or removing would
                // need further EntitySetOperations flags.
                this.CreateEntitySet<Debtor>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetCompanyTaxCodeListResult>(EntitySetOperations.None);
                // Registration order has no effect; each set is found by its entity type.
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
            }
        }

        #region WCF service contract
        
        /// <summary>
        /// The 'IBasicDataDomainServiceContract' interface.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBasicDataDomainServiceContract {
            
            /// <summary>
            /// Each operation is split into a Begin method that starts the call and an End method
            /// that collects its result, as AsyncPattern=true requires. The Action and ReplyAction
            /// strings name the request and reply messages and must match the service. Faults come
            /// back as DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the converted bytes that the context exposes through
            /// InvokeOperation&lt;byte[]&gt;.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Matches the ConvertTextBytesToUTF8String context methods, which declare
            /// typeof(string) as the return type.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/CreateDebtorFromCustomer", ReplyAction="http://tempuri.org/BasicDataDomainService/CreateDebtorFromCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/CreateDebtorFromCustomerDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateDebtorFromCustomer(int customerID, int companyID, int arpAccGrpID, Nullable<int> arpVatId, Nullable<int> taxCodeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method matches the typeof(void) passed by the context's
            /// CreateDebtorFromCustomer overloads.
            /// </summary>
            void EndCreateDebtorFromCustomer(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query travel as an HTTP GET, which fits the context passing false
            /// for side effects in GetAccGrpQuery. The End method returns a QueryResult wrapping
            /// the entities, not a bare list.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetAccGrp", ReplyAction="http://tempuri.org/BasicDataDomainService/GetAccGrpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetAccGrpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccGrp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult is unpacked by the base into the ArpAccGrps set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetAccGrp(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetArpVATDebitor", ReplyAction="http://tempuri.org/BasicDataDomainService/GetArpVATDebitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetArpVATDebitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATDebitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This and the by-company variant both return ArpVat results, which is why both
            /// context queries fill one set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVat> EndGetArpVATDebitor(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetArpVATDebitorByCompId", ReplyAction="http://tempuri.org/BasicDataDomainService/GetArpVATDebitorByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetArpVATDebitorByCompIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATDebitorByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Both this operation and the previous one yield QueryResult&lt;ArpVat&gt;; the only
            /// difference on the wire is the compId argument.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVat> EndGetArpVATDebitorByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet attribute appears here, so this call is not made as a GET; the context
            /// passes true for side effects on it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/BasicDataDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain string, matching typeof(string) in the context methods.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/BasicDataDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The compId argument comes first, as in the context methods, though the values are
            /// still matched by name.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetDebtorArpAccountBasedOnCustomerI" +
                "d", ReplyAction="http://tempuri.org/BasicDataDomainService/GetDebtorArpAccountBasedOnCustomerIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetDebtorArpAccountBasedOnCustomerIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorArpAccountBasedOnCustomerId(int ressId, int debId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A Nullable&lt;int&gt; End method lets the service return no account at all without
            /// raising a fault.
            /// </summary>
            Nullable<int> EndGetDebtorArpAccountBasedOnCustomerId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetDebtors", ReplyAction="http://tempuri.org/BasicDataDomainService/GetDebtorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetDebtorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtors(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results of this operation fill the editable Debtors set on the client.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Debtor> EndGetDebtors(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetDefaultArpVatForCompany", ReplyAction="http://tempuri.org/BasicDataDomainService/GetDefaultArpVatForCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetDefaultArpVatForCompanyDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultArpVatForCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Like the other Nullable&lt;int&gt; operations, a null return here is a normal answer
            /// and not a fault.
            /// </summary>
            Nullable<int> EndGetDefaultArpVatForCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetDefaultSalesTaxCodeForResource", ReplyAction="http://tempuri.org/BasicDataDomainService/GetDefaultSalesTaxCodeForResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetDefaultSalesTaxCodeForResourceDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultSalesTaxCodeForResource(int resourceId, Nullable<int> salesTaxMethodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Both the salesTaxMethodId argument and the result are nullable.
            /// </summary>
            Nullable<int> EndGetDefaultSalesTaxCodeForResource(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetMessageByID", ReplyAction="http://tempuri.org/BasicDataDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text as a plain string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/BasicDataDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes lcid beside messageID, as the context method of the same name does.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/BasicDataDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Both ids are ints, and the result is a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetSalesTaxCodes", ReplyAction="http://tempuri.org/BasicDataDomainService/GetSalesTaxCodesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetSalesTaxCodesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxCodes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Carries the unfiltered sales tax code query; it has no arguments besides the async
            /// callback and state.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCode> EndGetSalesTaxCodes(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/GetTaxCodesForCompany", ReplyAction="http://tempuri.org/BasicDataDomainService/GetTaxCodesForCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/GetTaxCodesForCompanyDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaxCodesForCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type is named GetCompanyTaxCodeListResult although the operation is
            /// GetTaxCodesForCompany; both names must match the service.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetCompanyTaxCodeListResult> EndGetTaxCodesForCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/RemoveCustomerDebtorLink", ReplyAction="http://tempuri.org/BasicDataDomainService/RemoveCustomerDebtorLinkResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/RemoveCustomerDebtorLinkDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveCustomerDebtorLink(int customerID, int debtorID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result: only success or a DomainServiceFault comes back.
            /// </summary>
            void EndRemoveCustomerDebtorLink(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/SetPrimaryDebtor", ReplyAction="http://tempuri.org/BasicDataDomainService/SetPrimaryDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/SetPrimaryDebtorDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetPrimaryDebtor(int customerID, int debtorID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// As with RemoveCustomerDebtorLink, nothing in the reply updates client entities.
            /// </summary>
            void EndSetPrimaryDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// No public method of this class calls this operation directly; the base SubmitChanges
            /// builds the change set from pending entity edits. Since only Debtors is editable,
            /// those entries hold Debtor updates.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/BasicDataDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each submitted change, such as
            /// validation errors, conflicts or updated values, which the base applies back to the
            /// local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}


#pragma warning restore 1591
