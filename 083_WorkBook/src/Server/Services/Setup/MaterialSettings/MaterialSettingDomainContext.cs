/*
 * Acts as the client side of the material settings domain service. It holds client-cached entity
 * sets, builds deferred queries that fill them, and wraps server operations as asynchronous invoke
 * calls. A query built here does nothing until it is passed to the base Load method; loaded
 * entities merge into the sets held by the nested entity container, and local edits to those sets
 * go back through SubmitChanges. Every invoke method packs its arguments into a dictionary keyed
 * by parameter name, validates them, and sends them under the operation name. Results arrive later
 * on the returned operation object or through an optional callback, and the nested contract
 * interface declares the Begin/End message pairs the web domain client sends.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MaterialSettingDomainContext' class.
    /// </summary>
    public sealed class MaterialSettingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialSettingDomainContext"/> class.
        /// </summary>
        public MaterialSettingDomainContext() : 
                this(new WebDomainClient<IMaterialSettingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-MaterialSettings-MaterialSettingDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialSettingDomainContext"/> class with the specified service URI.
        /// </summary>
        public MaterialSettingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IMaterialSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialSettingDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        public MaterialSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Each entity-set property fetches the set the container made for that type at
        /// construction, so it is empty but never null before a load. Every load of a matching
        /// query merges into this same instance, which is why views bound to it update when data
        /// arrives. Acts are created with no allowed operations, so Add or Remove on this set
        /// throws.
        /// </summary>
        public EntitySet<Act> Acts {
            // Calling the getter repeatedly returns the same set, so it is fine to read it in
            // bindings or loops.
            get {
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Filled by both GetCurrencyQuery and GetCurrencyListQuery; loaded entities are matched by
        /// key, so loading both does not produce two client copies of one currency. The set is
        /// read-only on the client.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Holds the results of GetListOfEmpsQuery; created with no allowed operations, so the
        /// client can only read it.
        /// </summary>
        public EntitySet<ResourceListSimple> ResourceListSimples {
            get {
                return base.EntityContainer.GetEntitySet<ResourceListSimple>();
            }
        }
        
        /// <summary>
        /// Filled by GetwbMatByMatIdQuery, GetwbMatByMatTypeQuery and GetwbMatsQuery into one
        /// shared set. Edit and Remove are allowed but Add is not, so calling Add here throws; this
        /// class offers MatSetupAddType as the server call that creates materials.
        /// </summary>
        public EntitySet<wbMat> wbMats {
            get {
                return base.EntityContainer.GetEntitySet<wbMat>();
            }
        }
        
        /// <summary>
        /// The only material-group set open to Add, Edit and Remove; those local changes stay
        /// pending on the client until SubmitChanges sends them as a change set.
        /// </summary>
        public EntitySet<wbMatGrp> wbMatGrps {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrp>();
            }
        }
        
        /// <summary>
        /// Receives the rows of GetwbMatGrpAvailableMaterialQuery; created with no allowed
        /// operations, so the rows can be shown but not changed or sent back.
        /// </summary>
        public EntitySet<wbMatGrpAvailableMaterialResult> wbMatGrpAvailableMaterialResults {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrpAvailableMaterialResult>();
            }
        }
        
        /// <summary>
        /// Filled by GetwbMatGrpDataByMatGrpIdQuery and GetwbMatGrpDataViewsQuery. Only Edit is
        /// allowed, so rows can be changed and submitted but not added or removed on the client.
        /// </summary>
        public EntitySet<wbMatGrpDataView> wbMatGrpDataViews {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrpDataView>();
            }
        }
        
        /// <summary>
        /// Holds what GetwbMatGrpDatasQuery returns; no client-side operations are allowed, so the
        /// set is read-only.
        /// </summary>
        public EntitySet<wbMatGrpData> wbMatGrpDatas {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrpData>();
            }
        }
        
        /// <summary>
        /// Filled by GetwbMatGrpDataVwQuery and open to Add, Edit and Remove, with every change
        /// kept pending until SubmitChanges.
        /// </summary>
        public EntitySet<wbMatGrpDataVw> wbMatGrpDataVws {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrpDataVw>();
            }
        }
        
        /// <summary>
        /// Query methods only build an EntityQuery; no request is made until the query is passed to
        /// Load. The false argument marks the query as free of side effects, which fits the WebGet
        /// attribute on the contract so it travels as an HTTP GET. The true argument makes it
        /// composable: Where, OrderBy, Skip or Take added by the caller are sent along and applied
        /// on the server.
        /// </summary>
        public EntityQuery<Act> GetActQuery() {
            // Validation finds the method by this name and checks the arguments against any
            // validation attributes on it. A failure throws here, before any request is made. The
            // string must stay equal to the method's own name.
            this.ValidateMethod("GetActQuery", null);
            // "GetAct" is the server operation name, paired with BeginGetAct/EndGetAct on the
            // contract interface. Null means the query carries no parameters.
            return base.CreateQuery<Act>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Returns the same entity type as GetCurrencyListQuery but names a different server
        /// operation, so the two may filter differently on the server. Both land in Currencies.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyQuery() {
            this.ValidateMethod("GetCurrencyQuery", null);
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Loads into the same Currencies set as GetCurrencyQuery; entities with matching keys are
        /// merged rather than added twice.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyListQuery() {
            this.ValidateMethod("GetCurrencyListQuery", null);
            return base.CreateQuery<Currency>("GetCurrencyList", null, false, true);
        }
        
        /// <summary>
        /// The server operation name differs from the entity type: results are ResourceListSimple
        /// rows and fill ResourceListSimples.
        /// </summary>
        public EntityQuery<ResourceListSimple> GetListOfEmpsQuery() {
            this.ValidateMethod("GetListOfEmpsQuery", null);
            return base.CreateQuery<ResourceListSimple>("GetListOfEmps", null, false, true);
        }
        
        /// <summary>
        /// The dictionary key must equal the server's parameter name exactly, because it becomes
        /// the argument name in the GET request. For example, GetwbMatByMatIdQuery(5) sends
        /// selectedMatType=5 to GetwbMatByMatId.
        /// </summary>
        public EntityQuery<wbMat> GetwbMatByMatIdQuery(int selectedMatType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The int is boxed into the dictionary, so 0 is sent as the value 0 and is not treated
            // as missing.
            parameters.Add("selectedMatType", selectedMatType);
            // Validation runs with the filled dictionary, so any parameter-level validation
            // attributes on this method see the actual value.
            this.ValidateMethod("GetwbMatByMatIdQuery", parameters);
            return base.CreateQuery<wbMat>("GetwbMatByMatId", parameters, false, true);
        }
        
        /// <summary>
        /// Sends matType under that exact key; results fill the same wbMats set as the other
        /// material queries and merge by key.
        /// </summary>
        public EntityQuery<wbMat> GetwbMatByMatTypeQuery(int matType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matType", matType);
            this.ValidateMethod("GetwbMatByMatTypeQuery", parameters);
            return base.CreateQuery<wbMat>("GetwbMatByMatType", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless; composition added by the caller (for example Where on a group property)
        /// is the only way to narrow it on the server.
        /// </summary>
        public EntityQuery<wbMatGrp> GetwbMatGrpQuery() {
            this.ValidateMethod("GetwbMatGrpQuery", null);
            return base.CreateQuery<wbMatGrp>("GetwbMatGrp", null, false, true);
        }
        
        /// <summary>
        /// Both ints go in one dictionary, and their keys must match the server operation's
        /// parameters. Calling (10, 2) sends matgrpid=10 and mattype=2 in the GET request; swapping
        /// the arguments swaps the values, since both are plain ints and the compiler cannot catch
        /// it.
        /// </summary>
        public EntityQuery<wbMatGrpAvailableMaterialResult> GetwbMatGrpAvailableMaterialQuery(int matgrpid, int mattype) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matgrpid", matgrpid);
            parameters.Add("mattype", mattype);
            this.ValidateMethod("GetwbMatGrpAvailableMaterialQuery", parameters);
            // Rows fill wbMatGrpAvailableMaterialResults, a read-only set.
            return base.CreateQuery<wbMatGrpAvailableMaterialResult>("GetwbMatGrpAvailableMaterial", parameters, false, true);
        }
        
        /// <summary>
        /// Despite the name, the entity type is wbMatGrpDataView, so results go into
        /// wbMatGrpDataViews alongside those of GetwbMatGrpDataViewsQuery.
        /// </summary>
        public EntityQuery<wbMatGrpDataView> GetwbMatGrpDataByMatGrpIdQuery(int matGrpId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpId", matGrpId);
            this.ValidateMethod("GetwbMatGrpDataByMatGrpIdQuery", parameters);
            return base.CreateQuery<wbMatGrpDataView>("GetwbMatGrpDataByMatGrpId", parameters, false, true);
        }
        
        /// <summary>
        /// Fills wbMatGrpDatas, a separate, read-only set from the view types loaded by the
        /// neighbouring queries.
        /// </summary>
        public EntityQuery<wbMatGrpData> GetwbMatGrpDatasQuery() {
            this.ValidateMethod("GetwbMatGrpDatasQuery", null);
            return base.CreateQuery<wbMatGrpData>("GetwbMatGrpDatas", null, false, true);
        }
        
        /// <summary>
        /// Loads the full wbMatGrpDataView set with no parameters; the same set is also filled per
        /// group by GetwbMatGrpDataByMatGrpIdQuery.
        /// </summary>
        public EntityQuery<wbMatGrpDataView> GetwbMatGrpDataViewsQuery() {
            this.ValidateMethod("GetwbMatGrpDataViewsQuery", null);
            return base.CreateQuery<wbMatGrpDataView>("GetwbMatGrpDataViews", null, false, true);
        }
        
        /// <summary>
        /// Takes a group id under the key matGrpId and fills wbMatGrpDataVws, the set open to Add,
        /// Edit and Remove.
        /// </summary>
        public EntityQuery<wbMatGrpDataVw> GetwbMatGrpDataVwQuery(int matGrpId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpId", matGrpId);
            this.ValidateMethod("GetwbMatGrpDataVwQuery", parameters);
            return base.CreateQuery<wbMatGrpDataVw>("GetwbMatGrpDataVw", parameters, false, true);
        }
        
        /// <summary>
        /// The unfiltered material query; caller composition such as Take keeps the result size
        /// down on the server.
        /// </summary>
        public EntityQuery<wbMat> GetwbMatsQuery() {
            this.ValidateMethod("GetwbMatsQuery", null);
            return base.CreateQuery<wbMat>("GetwbMats", null, false, true);
        }
        
        /// <summary>
        /// Invoke overloads with a callback return at once. hasSideEffects is true, so the call is
        /// sent as a POST rather than a cacheable GET. When the call ends, the callback gets the
        /// operation, whose Value holds the bytes or whose Error is set, and userState is handed
        /// back unchanged on it. In RIA Services an error the callback does not mark as handled is
        /// rethrown.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // typeof(byte[]) tells the domain client how to read the reply, and it must match
            // EndConvertTextBytesToUTF8's return type on the contract.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback; the caller attaches to Completed on the returned operation,
        /// which is raised later, so subscribing right after the call is still in time.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast to InvokeOperation<byte[]> relies on the base building an operation
            // matching the typeof(byte[]) return type passed in.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same request body as ConvertTextBytesToUTF8 but a different server operation, whose
        /// reply is read as a string rather than bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; Value is a string once Completed fires and stays unset until then.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Void operation: the completed operation carries no value, only Error if the server
        /// failed. IsoCode is sent under that exact key with its capital letters.
        /// </summary>
        public InvokeOperation CurrencyUpdate(string IsoCode, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("IsoCode", IsoCode);
            this.ValidateMethod("CurrencyUpdate", parameters);
            return this.InvokeOperation("CurrencyUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// A null IsoCode is still added to the dictionary and sent as null; whatever the server
        /// makes of it is decided there.
        /// </summary>
        public InvokeOperation CurrencyUpdate(string IsoCode) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("IsoCode", IsoCode);
            this.ValidateMethod("CurrencyUpdate", parameters);
            return this.InvokeOperation("CurrencyUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// throwException is only forwarded to the server; this method neither reads it nor changes
        /// how it reports errors.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Both arguments are validated together before the POST is built.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; read Value after Completed, and check Error first, since a failed call
        /// leaves Value unset.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds compId ahead of the same pair of arguments GetBasicSetting takes; all three keys
        /// must match the server operation's parameter names.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same three parameters, no callback; the caller tracks completion on the returned
        /// operation.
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
        /// Looks up text by a numeric id on the server; the reply is read as a string.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetMessageByID but also sends lcid, so the server can pick the text for that locale
        /// id; for example (12, 1033) sends messageID=12 and lcid=1033.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; both ints are sent even when 0.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends resourceId and settingId as two separate keys; mixing up their order sends the
        /// wrong values to the server with no error on the client.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The ids are Nullable&lt;int&gt;, so null is sent to the server as null and not as 0.
        /// matTypeItems is sent as one string, and its format is whatever the server expects for a
        /// list of items.
        /// </summary>
        /// <summary>
        /// Invokes the 'MaterialListAdd' operation of the application server's MaterialSettingDomainService: a new material
        /// list with the title (its id comes back).
        /// </summary>
        public InvokeOperation<int> MaterialListAdd(string title, Nullable<int> matGrpID) {
            // Only one overload exists here, with no callback, so completion has to be watched
            // through the returned operation's Completed event.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("title", title);
            parameters.Add("matGrpID", matGrpID);
            this.ValidateMethod("MaterialListAdd", parameters);
            // The generic InvokeOperation<int> is called directly here, so no cast is needed to
            // reach the int Value.
            return this.InvokeOperation<int>("MaterialListAdd", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'MaterialListRename' operation of the application server's MaterialSettingDomainService.
        /// </summary>
        public InvokeOperation MaterialListRename(Nullable<int> matGrpID, string newMaterialListTitle) {
            // Void rename with no callback overload; success shows only as Completed with no
            // Error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("newMaterialListTitle", newMaterialListTitle);
            this.ValidateMethod("MaterialListRename", parameters);
            // Keys matGrpID and newMaterialListTitle are what the server operation must take under
            // those names.
            return this.InvokeOperation("MaterialListRename", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// matTypeItems goes as one string, so a caller adding several items must put them into
        /// whatever single-string form the server parses. The callback receives the finished
        /// operation together with userState.
        /// </summary>
        public InvokeOperation MaterialListAddMaterialItems(Nullable<int> matGrpID, string matTypeItems, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("matTypeItems", matTypeItems);
            this.ValidateMethod("MaterialListAddMaterialItems", parameters);
            return this.InvokeOperation("MaterialListAddMaterialItems", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback.
        /// </summary>
        public InvokeOperation MaterialListAddMaterialItems(Nullable<int> matGrpID, string matTypeItems) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("matTypeItems", matTypeItems);
            this.ValidateMethod("MaterialListAddMaterialItems", parameters);
            return this.InvokeOperation("MaterialListAddMaterialItems", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// A null matGrpID is boxed as null and sent as such rather than defaulting to 0.
        /// </summary>
        public InvokeOperation MaterialListDelete(Nullable<int> matGrpID, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            this.ValidateMethod("MaterialListDelete", parameters);
            return this.InvokeOperation("MaterialListDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback delete; entities already loaded into client sets are not removed by this
        /// call, so a reload is needed to see the server's new state.
        /// </summary>
        public InvokeOperation MaterialListDelete(Nullable<int> matGrpID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            this.ValidateMethod("MaterialListDelete", parameters);
            return this.InvokeOperation("MaterialListDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Mirror of MaterialListAddMaterialItems, with the same two keys; the items string must
        /// use the same form the add call uses.
        /// </summary>
        public InvokeOperation MaterialListDeleteMaterialItems(Nullable<int> matGrpID, string matTypeItems, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("matTypeItems", matTypeItems);
            this.ValidateMethod("MaterialListDeleteMaterialItems", parameters);
            return this.InvokeOperation("MaterialListDeleteMaterialItems", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the item delete.
        /// </summary>
        public InvokeOperation MaterialListDeleteMaterialItems(Nullable<int> matGrpID, string matTypeItems) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("matTypeItems", matTypeItems);
            this.ValidateMethod("MaterialListDeleteMaterialItems", parameters);
            return this.InvokeOperation("MaterialListDeleteMaterialItems", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The reply type is Nullable&lt;int&gt;, so Value may be null even on success; check
        /// HasValue before using it as an id.
        /// </summary>
        public InvokeOperation<Nullable<int>> MatGrpAdd(string matName, int matCurrency, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matName", matName);
            parameters.Add("matCurrency", matCurrency);
            this.ValidateMethod("MatGrpAdd", parameters);
            // typeof(Nullable<int>) must match EndMatGrpAdd's Nullable<int> return on the contract
            // for the reply to be read.
            return this.InvokeOperation<Nullable<int>>("MatGrpAdd", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; the cast relies on the base returning
        /// InvokeOperation&lt;Nullable&lt;int&gt;&gt; for the type passed.
        /// </summary>
        public InvokeOperation<Nullable<int>> MatGrpAdd(string matName, int matCurrency) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matName", matName);
            parameters.Add("matCurrency", matCurrency);
            this.ValidateMethod("MatGrpAdd", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("MatGrpAdd", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The added material takes matId where the caller gives one (else the server numbers it);
        /// no name or currency is sent.
        /// </summary>
        public InvokeOperation<int> MatSetupAddType(Nullable<int> matTypeId, Nullable<int> matId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matTypeId", matTypeId);
            parameters.Add("matId", matId);
            this.ValidateMethod("MatSetupAddType", parameters);
            // This overload reads the reply as int, while the three-argument overload reads the
            // same operation name as Nullable<int>.
            return this.InvokeOperation<int>("MatSetupAddType", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// The added material takes matId where the caller gives one (else the server numbers it);
        /// no name or currency is sent.
        /// </summary>
        public InvokeOperation<int> MatSetupAddType(Nullable<int> matTypeId, Nullable<int> matId) {
            // Same two keys as the callback overload; the caller watches Completed on the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matTypeId", matTypeId);
            parameters.Add("matId", matId);
            this.ValidateMethod("MatSetupAddType", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("MatSetupAddType", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// C# picks the overload by argument types: (int?, string, int) lands here, (int?, int?) on
        /// the two-argument form. For example, MatSetupAddType(3, "x", 1) sends matTypeId=3,
        /// matName="x" and currency=1, and reads a Nullable&lt;int&gt; reply.
        /// </summary>
        public InvokeOperation<Nullable<int>> MatSetupAddType(Nullable<int> matTypeId, string matName, int currency, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matTypeId", matTypeId);
            parameters.Add("matName", matName);
            // currency is a plain int here, so it is always sent with a value, 0 included.
            parameters.Add("currency", currency);
            this.ValidateMethod("MatSetupAddType", parameters);
            return this.InvokeOperation<Nullable<int>>("MatSetupAddType", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the three-argument add.
        /// </summary>
        public InvokeOperation<Nullable<int>> MatSetupAddType(Nullable<int> matTypeId, string matName, int currency) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matTypeId", matTypeId);
            parameters.Add("matName", matName);
            parameters.Add("currency", currency);
            this.ValidateMethod("MatSetupAddType", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("MatSetupAddType", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Void delete by material id; a null matId is sent as null.
        /// </summary>
        public InvokeOperation MatSetupDel(Nullable<int> matId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matId", matId);
            this.ValidateMethod("MatSetupDel", parameters);
            return this.InvokeOperation("MatSetupDel", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback delete; rows already in wbMats stay on the client until a reload or local
        /// removal.
        /// </summary>
        public InvokeOperation MatSetupDel(Nullable<int> matId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matId", matId);
            this.ValidateMethod("MatSetupDel", parameters);
            return this.InvokeOperation("MatSetupDel", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends the source list id and newId, both nullable; the reply is an int read from Value
        /// after completion.
        /// </summary>
        public InvokeOperation<int> MatSetupMatListDup(Nullable<int> matGrpID, Nullable<int> newId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("newId", newId);
            this.ValidateMethod("MatSetupMatListDup", parameters);
            return this.InvokeOperation<int>("MatSetupMatListDup", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; the cast relies on the base returning InvokeOperation&lt;int&gt; for
        /// typeof(int).
        /// </summary>
        public InvokeOperation<int> MatSetupMatListDup(Nullable<int> matGrpID, Nullable<int> newId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("newId", newId);
            this.ValidateMethod("MatSetupMatListDup", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("MatSetupMatListDup", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Argument order matters: the first id is sent as deleteId and the second as replaceId,
        /// and swapping them swaps the roles on the server.
        /// </summary>
        public InvokeOperation MatSetupTypeMerge(Nullable<int> deleteId, Nullable<int> replaceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("deleteId", deleteId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("MatSetupTypeMerge", parameters);
            return this.InvokeOperation("MatSetupTypeMerge", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the merge, with the same key order.
        /// </summary>
        public InvokeOperation MatSetupTypeMerge(Nullable<int> deleteId, Nullable<int> replaceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("deleteId", deleteId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("MatSetupTypeMerge", parameters);
            return this.InvokeOperation("MatSetupTypeMerge", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base calls this to get the container that owns every entity set. The sets and
            // flags made in that container's constructor decide which properties above have data
            // and which changes may be submitted.
            return new MaterialSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'MaterialSettingDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMaterialSettingDomainServiceContract {
            
            /// <summary>
            /// Async-pattern pair: the web domain client calls Begin to send and End to read the
            /// reply. The Action strings must equal those the server exposes, or the message is not
            /// routed. The fault contract lets a server error come back as DomainServiceFault,
            /// which the client reports as the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted bytes, the type the invoke methods pass as typeof(byte[]).
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Reply type string, matching typeof(string) in the ConvertTextBytesToUTF8String
            /// invoke methods.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/CurrencyUpdate", ReplyAction="http://tempuri.org/MaterialSettingDomainService/CurrencyUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/CurrencyUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyUpdate(string IsoCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End: nothing to read, but calling it surfaces a fault if the server failed.
            /// </summary>
            void EndCurrencyUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet sends this query as an HTTP GET; operations without it, like the invoke
            /// operations, are sent as POST.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetAct", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetActResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetActDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities, which the base merges into the Acts set.
            /// </summary>
            QueryResult<Act> EndGetAct(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet: invoke operations go as POST, matching the side-effect flag set in the
            /// client methods.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text as a string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetCurrency", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetCurrencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GetCurrency and GetCurrencyList both return QueryResult&lt;Currency&gt;, so their
            /// rows share one client set.
            /// </summary>
            QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetCurrencyList", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetCurrencyListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetCurrencyListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Currency> EndGetCurrencyList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetListOfEmps", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetListOfEmpsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetListOfEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetListOfEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ResourceListSimple rows for GetListOfEmpsQuery.
            /// </summary>
            QueryResult<ResourceListSimple> EndGetListOfEmps(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string reply, read as Value on the invoke operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same reply type as GetMessageByID; only the request adds lcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String reply for GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The contract parameter name selectedMatType is the key that GetwbMatByMatIdQuery
            /// puts in its dictionary.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatId", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatByMatId(int selectedMatType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results merge into wbMats together with the other material queries.
            /// </summary>
            QueryResult<wbMat> EndGetwbMatByMatId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatType", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatByMatTypeDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatByMatType(int matType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results of the matType query, merged into the same wbMats set.
            /// </summary>
            QueryResult<wbMat> EndGetwbMatByMatType(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrp", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Material group rows for the fully editable wbMatGrps set.
            /// </summary>
            QueryResult<wbMatGrp> EndGetwbMatGrp(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpAvailableMaterial", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpAvailableMaterialResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpAvailableMaterialDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpAvailableMaterial(int matgrpid, int mattype, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Rows for the read-only available-material set.
            /// </summary>
            QueryResult<wbMatGrpAvailableMaterialResult> EndGetwbMatGrpAvailableMaterial(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataByMatGrpId", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataByMatGrpIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataByMatGrpIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpDataByMatGrpId(int matGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns wbMatGrpDataView, the same type as GetwbMatGrpDataViews, even though the
            /// operation name says Data.
            /// </summary>
            QueryResult<wbMatGrpDataView> EndGetwbMatGrpDataByMatGrpId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDatas", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDatasResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDatasDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpDatas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Rows for the read-only wbMatGrpDatas set.
            /// </summary>
            QueryResult<wbMatGrpData> EndGetwbMatGrpDatas(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataViews", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataViewsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataViewsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpDataViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Full list of wbMatGrpDataView rows.
            /// </summary>
            QueryResult<wbMatGrpDataView> EndGetwbMatGrpDataViews(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataVw", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataVwResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatGrpDataVwDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpDataVw(int matGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Rows for the wbMatGrpDataVws set, which is open to Add, Edit and Remove.
            /// </summary>
            QueryResult<wbMatGrpDataVw> EndGetwbMatGrpDataVw(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/GetwbMats", ReplyAction="http://tempuri.org/MaterialSettingDomainService/GetwbMatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/GetwbMatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMats(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unfiltered materials, after any composition the client sent.
            /// </summary>
            QueryResult<wbMat> EndGetwbMats(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MaterialListAddMaterialItems", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MaterialListAddMaterialItemsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MaterialListAddMaterialItemsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMaterialListAddMaterialItems(Nullable<int> matGrpID, string matTypeItems, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void reply; a server failure surfaces as a fault when End is called.
            /// </summary>
            void EndMaterialListAddMaterialItems(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MaterialListDelete", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MaterialListDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MaterialListDeleteDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMaterialListDelete(Nullable<int> matGrpID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void reply for the list delete.
            /// </summary>
            void EndMaterialListDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MaterialListDeleteMaterialItems", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MaterialListDeleteMaterialItemsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MaterialListDeleteMaterialItemsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMaterialListDeleteMaterialItems(Nullable<int> matGrpID, string matTypeItems, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void reply for removing items from a list.
            /// </summary>
            void EndMaterialListDeleteMaterialItems(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MatGrpAdd", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MatGrpAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MatGrpAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMatGrpAdd(string matName, int matCurrency, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt; reply, so a successful call can still return no id.
            /// </summary>
            Nullable<int> EndMatGrpAdd(System.IAsyncResult result);
            
            /// <summary>
            /// The contract carries matTypeId, matName, currency and matId in one message. Each
            /// client overload puts a subset of these names into its dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MatSetupAddType", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MatSetupAddTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MatSetupAddTypeDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMatSetupAddType(Nullable<int> matTypeId, string matName, Nullable<int> currency, Nullable<int> matId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Reply declared as Nullable&lt;int&gt;, which the client overloads read as int or as
            /// Nullable&lt;int&gt;.
            /// </summary>
            Nullable<int> EndMatSetupAddType(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MatSetupDel", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MatSetupDelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MatSetupDelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMatSetupDel(Nullable<int> matId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void reply for the material delete.
            /// </summary>
            void EndMatSetupDel(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MatSetupMatListDup", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MatSetupMatListDupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MatSetupMatListDupDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMatSetupMatListDup(Nullable<int> matGrpID, Nullable<int> newId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain int reply for the list duplicate, matching typeof(int) in its invoke methods.
            /// </summary>
            int EndMatSetupMatListDup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/MatSetupTypeMerge", ReplyAction="http://tempuri.org/MaterialSettingDomainService/MatSetupTypeMergeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/MatSetupTypeMergeDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMatSetupTypeMerge(Nullable<int> deleteId, Nullable<int> replaceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void reply for the merge; the server does the merge work.
            /// </summary>
            void EndMatSetupTypeMerge(System.IAsyncResult result);
            
            /// <summary>
            /// Used by the base SubmitChanges: it sends one entry for each added, modified or
            /// removed entity in the sets above, within what each set's flags allow.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MaterialSettingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialSettingDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-side results, such as updated values or validation
            /// errors, which the base applies back onto the client entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The 'MaterialSettingDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class MaterialSettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Creates every set up front with its allowed client operations. Calling Add, Edit or
            /// Remove on a set that lacks the flag throws on the client before anything reaches the
            /// server. Widening a flag here also needs a matching server-side operation for submit
            /// to work.
            /// </summary>
            public MaterialSettingDomainContextEntityContainer() {
                // None makes Acts, Currencies, ResourceListSimples and the other None sets
                // load-only caches.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceListSimple>(EntitySetOperations.None);
                // Edit and Remove without Add: loaded materials can be changed or deleted through
                // submit, but not created locally.
                this.CreateEntitySet<wbMat>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Full rights: material groups can be added, edited and removed, and all of it
                // goes through SubmitChanges.
                this.CreateEntitySet<wbMatGrp>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<wbMatGrpAvailableMaterialResult>(EntitySetOperations.None);
                this.CreateEntitySet<wbMatGrpData>(EntitySetOperations.None);
                // Edit alone: view rows may be modified and submitted, while Add and Remove throw.
                this.CreateEntitySet<wbMatGrpDataView>(EntitySetOperations.Edit);
                // Full rights on wbMatGrpDataVw, the only group-data type the client can add to or
                // remove from.
                this.CreateEntitySet<wbMatGrpDataVw>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
