namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Collections.Generic;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Generated proxy code for the ReportProfileDomainService service.
    /// </summary>
    public sealed class ReportProfileDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportProfileDomainContext"/> class.
        /// </summary>
        public ReportProfileDomainContext() : 
                this(new WebDomainClient<IReportProfileDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-FolderReportDocument-ReportProfileDoma" +
                            "inService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportProfileDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the Domain Service.</param>
        public ReportProfileDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IReportProfileDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportProfileDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public ReportProfileDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<Comp> Comps {
            get {
                // This returns the set held by the context's container, so entities loaded by any
                // query of this type accumulate here across loads.
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReferenceList"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReferenceList> ReferenceLists {
            get {
                return this.EntityContainer.GetEntitySet<ReferenceList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReferenceType"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReferenceType> ReferenceTypes {
            get {
                return this.EntityContainer.GetEntitySet<ReferenceType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepLayout"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<RepLayout> RepLayouts {
            get {
                return this.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReportDefaultLayoutSetup"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReportDefaultLayoutSetup> ReportDefaultLayoutSetups {
            get {
                return this.EntityContainer.GetEntitySet<ReportDefaultLayoutSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReportDefaultWatermarkSetup"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReportDefaultWatermarkSetup> ReportDefaultWatermarkSetups {
            get {
                return this.EntityContainer.GetEntitySet<ReportDefaultWatermarkSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReportListResult"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReportListResult> ReportListResults {
            get {
                return this.EntityContainer.GetEntitySet<ReportListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReportsWithCustomGraphic"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<ReportsWithCustomGraphic> ReportsWithCustomGraphics {
            get {
                return this.EntityContainer.GetEntitySet<ReportsWithCustomGraphic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepProfile"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<RepProfile> RepProfiles {
            get {
                return this.EntityContainer.GetEntitySet<RepProfile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepWatermark"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<RepWatermark> RepWatermarks {
            get {
                return this.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSelAfd"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds {
            get {
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepPorfileListData"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<RepPorfileListData> RepPorfileListDatas {
            get {
                return this.EntityContainer.GetEntitySet<RepPorfileListData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Comp"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<Comp> GetCompsQuery() {
            // ValidateMethod runs the validation for the operation before any request is built.
            // Invalid arguments therefore throw here on the client instead of reaching the
            // service.
            this.ValidateMethod("GetCompsQuery", null);
            // The query is created with hasSideEffects false and isComposable true. It can
            // therefore be sent as a GET, which matches the WebGet attribute on the contract, and
            // callers may add Where, OrderBy or paging clauses before loading.
            return base.CreateQuery<Comp>("GetComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Cust"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<Cust> GetCustsQuery() {
            this.ValidateMethod("GetCustsQuery", null);
            return base.CreateQuery<Cust>("GetCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReferenceList"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReferenceList> GetReferencesQuery(int refType) {
            // The dictionary keys must match the service parameter names exactly, because
            // parameters are bound by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            this.ValidateMethod("GetReferencesQuery", parameters);
            return base.CreateQuery<ReferenceList>("GetReferences", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReferenceType"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReferenceType> GetReferenceTypeQuery() {
            this.ValidateMethod("GetReferenceTypeQuery", null);
            // This query has no parameters, so null is passed for both validation and the query's
            // parameter dictionary.
            return base.CreateQuery<ReferenceType>("GetReferenceType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="RepLayout"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<RepLayout> GetRepLayoutsQuery(int repId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            this.ValidateMethod("GetRepLayoutsQuery", parameters);
            return base.CreateQuery<RepLayout>("GetRepLayouts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReportDefaultLayoutSetup"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReportDefaultLayoutSetup> GetReportDefaultLayoutSetupQuery() {
            this.ValidateMethod("GetReportDefaultLayoutSetupQuery", null);
            return base.CreateQuery<ReportDefaultLayoutSetup>("GetReportDefaultLayoutSetup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReportDefaultWatermarkSetup"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReportDefaultWatermarkSetup> GetReportDefaultWatermarkSetupQuery() {
            this.ValidateMethod("GetReportDefaultWatermarkSetupQuery", null);
            return base.CreateQuery<ReportDefaultWatermarkSetup>("GetReportDefaultWatermarkSetup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReportListResult"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReportListResult> GetReportListQuery() {
            this.ValidateMethod("GetReportListQuery", null);
            return base.CreateQuery<ReportListResult>("GetReportList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="ReportsWithCustomGraphic"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<ReportsWithCustomGraphic> GetReportsWithCustomGraphicQuery(int layoutOrWatermark) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("layoutOrWatermark", layoutOrWatermark);
            this.ValidateMethod("GetReportsWithCustomGraphicQuery", parameters);
            return base.CreateQuery<ReportsWithCustomGraphic>("GetReportsWithCustomGraphic", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="RepProfile"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<RepProfile> GetRepProfileQuery() {
            this.ValidateMethod("GetRepProfileQuery", null);
            return base.CreateQuery<RepProfile>("GetRepProfile", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="RepWatermark"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<RepWatermark> GetRepWatermarksQuery() {
            this.ValidateMethod("GetRepWatermarksQuery", null);
            return base.CreateQuery<RepWatermark>("GetRepWatermarks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="RessSelAfd"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<RessSelAfd> GetRessSelAfdsQuery() {
            this.ValidateMethod("GetRessSelAfdsQuery", null);
            return base.CreateQuery<RessSelAfd>("GetRessSelAfds", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="RepPorfileListData"/> entities.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery`1"/> instance that can be loaded via the <see cref="DomainContext.Load"/> method.</returns>
        public EntityQuery<RepPorfileListData> RepPorfileListQuery(int repProfileId, Nullable<int> RepId) {
            // The profile id is required, while RepId is nullable. The null and non-null cases
            // reach the service as different requests.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileId", repProfileId);
            // The key keeps the capitalised name RepId because it has to match the service
            // parameter. A null value is passed through as null, not converted to zero.
            parameters.Add("RepId", RepId);
            this.ValidateMethod("RepPorfileListQuery", parameters);
            return base.CreateQuery<RepPorfileListData>("RepPorfileList", parameters, false, true);
        }
        
        /// <summary>
        /// The overloads with a callback and user state hand both to the base class, which invokes
        /// the callback when the operation completes. The user state comes back unchanged on the
        /// operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation in this class passes hasSideEffects true, including the
            // read-only looking conversions and lookups. That makes each call a non-GET request,
            // so none of them can be served from a GET cache.
            return base.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback and no user state. Completion has to be observed on
            // the returned operation, either through its Completed event or by reading Value once
            // it has finished.
            return ((InvokeOperation<System.Byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, null, null)));
        }
        
        public InvokeOperation<System.String> ConvertTextBytesToUTF8String(System.Byte[] data, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<System.String>("ConvertTextBytesToUTF8String", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> ConvertTextBytesToUTF8String(System.Byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The throwException flag is only forwarded to the service. What the service does with it
        /// is not decided here.
        /// </summary>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<System.String>("GetBasicSetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetBasicSetting", typeof(System.String), parameters, true, null, null)));
        }
        
        public InvokeOperation<System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<System.String>("GetCompanySetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetCompanySetting", typeof(System.String), parameters, true, null, null)));
        }
        
        public InvokeOperation<System.String> GetMessageByID(int messageID, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<System.String>("GetMessageByID", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetMessageByID", typeof(System.String), parameters, true, null, null)));
        }
        
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<System.String>("GetMessageByIDWithLcid", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(System.String), parameters, true, null, null)));
        }
        
        public InvokeOperation<System.String> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<System.String>("GetResourceSetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        public InvokeOperation<System.String> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetResourceSetting", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// This operation takes no parameters, so it passes null for the parameter dictionary in
        /// the same way the parameterless queries do.
        /// </summary>
        public InvokeOperation RefreshReportProfile(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("RefreshReportProfile", null);
            return base.InvokeOperation("RefreshReportProfile", typeof(void), null, true, callback, userState);
        }
        
        public InvokeOperation RefreshReportProfile() {
            this.ValidateMethod("RefreshReportProfile", null);
            return base.InvokeOperation("RefreshReportProfile", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Six integers are sent by name, and refType, refId, priority and invoiceType are
        /// forwarded unchanged. Swapping arguments of the same type compiles without error, so call
        /// sites have to keep the order of this signature.
        /// </summary>
        public InvokeOperation RepDefaultLayoutAdd(int repId, int layoutId, int refType, int refId, int priority, int invoiceType, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            parameters.Add("layoutId", layoutId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("priority", priority);
            parameters.Add("invoiceType", invoiceType);
            this.ValidateMethod("RepDefaultLayoutAdd", parameters);
            return base.InvokeOperation("RepDefaultLayoutAdd", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepDefaultLayoutAdd(int repId, int layoutId, int refType, int refId, int priority, int invoiceType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            parameters.Add("layoutId", layoutId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("priority", priority);
            parameters.Add("invoiceType", invoiceType);
            this.ValidateMethod("RepDefaultLayoutAdd", parameters);
            return base.InvokeOperation("RepDefaultLayoutAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// This has the same shape as RepDefaultLayoutAdd, with watermarkId in place of layoutId,
        /// and the same risk that arguments of the same type get swapped unnoticed.
        /// </summary>
        public InvokeOperation RepDefaultWatermarkAdd(int repId, int watermarkId, int refType, int refId, int priority, int invoiceType, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            parameters.Add("watermarkId", watermarkId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("priority", priority);
            parameters.Add("invoiceType", invoiceType);
            this.ValidateMethod("RepDefaultWatermarkAdd", parameters);
            return base.InvokeOperation("RepDefaultWatermarkAdd", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepDefaultWatermarkAdd(int repId, int watermarkId, int refType, int refId, int priority, int invoiceType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            parameters.Add("watermarkId", watermarkId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("priority", priority);
            parameters.Add("invoiceType", invoiceType);
            this.ValidateMethod("RepDefaultWatermarkAdd", parameters);
            return base.InvokeOperation("RepDefaultWatermarkAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The node id is a string and is sent as given. Building it is the caller's
        /// responsibility.
        /// </summary>
        public InvokeOperation RepPorfileCheck(string nodeId, int repProfileId, bool isChecked, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nodeId", nodeId);
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("isChecked", isChecked);
            this.ValidateMethod("RepPorfileCheck", parameters);
            return base.InvokeOperation("RepPorfileCheck", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepPorfileCheck(string nodeId, int repProfileId, bool isChecked) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nodeId", nodeId);
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("isChecked", isChecked);
            this.ValidateMethod("RepPorfileCheck", parameters);
            return base.InvokeOperation("RepPorfileCheck", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The service returns an int, which is available in the operation's Value only after the
        /// operation has completed without error.
        /// </summary>
        public InvokeOperation<int> RepProfileCreateNew(string repProfileName, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileName", repProfileName);
            this.ValidateMethod("RepProfileCreateNew", parameters);
            return base.InvokeOperation<int>("RepProfileCreateNew", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> RepProfileCreateNew(string repProfileName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileName", repProfileName);
            this.ValidateMethod("RepProfileCreateNew", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("RepProfileCreateNew", typeof(int), parameters, true, null, null)));
        }
        
        public InvokeOperation RepProfileDelete(int repProfileId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileId", repProfileId);
            this.ValidateMethod("RepProfileDelete", parameters);
            return base.InvokeOperation("RepProfileDelete", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepProfileDelete(int repProfileId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileId", repProfileId);
            this.ValidateMethod("RepProfileDelete", parameters);
            return base.InvokeOperation("RepProfileDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The new name and the id of the profile to copy are both sent in the request. The int
        /// result can be read only after completion, the same as RepProfileCreateNew.
        /// </summary>
        public InvokeOperation<int> RepProfileDuplicate(string repProfileName, int copyId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileName", repProfileName);
            parameters.Add("copyId", copyId);
            this.ValidateMethod("RepProfileDuplicate", parameters);
            return base.InvokeOperation<int>("RepProfileDuplicate", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> RepProfileDuplicate(string repProfileName, int copyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileName", repProfileName);
            parameters.Add("copyId", copyId);
            this.ValidateMethod("RepProfileDuplicate", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("RepProfileDuplicate", typeof(int), parameters, true, null, null)));
        }
        
        public InvokeOperation RepProfileRename(int repProfileId, string newRepProfileName, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("newRepProfileName", newRepProfileName);
            this.ValidateMethod("RepProfileRename", parameters);
            return base.InvokeOperation("RepProfileRename", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepProfileRename(int repProfileId, string newRepProfileName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("newRepProfileName", newRepProfileName);
            this.ValidateMethod("RepProfileRename", parameters);
            return base.InvokeOperation("RepProfileRename", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// This takes a profile id and a single boolean for the whole tree, unlike RepPorfileCheck,
        /// which acts on one node.
        /// </summary>
        public InvokeOperation SetTreeCheckState(int profile, bool state, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("profile", profile);
            parameters.Add("state", state);
            this.ValidateMethod("SetTreeCheckState", parameters);
            return base.InvokeOperation("SetTreeCheckState", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation SetTreeCheckState(int profile, bool state) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("profile", profile);
            parameters.Add("state", state);
            this.ValidateMethod("SetTreeCheckState", parameters);
            return base.InvokeOperation("SetTreeCheckState", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="ReportProfileDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // This is called by the DomainContext base class to obtain the container that backs
            // all of the entity set properties.
            return new ReportProfileDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IReportProfileDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(System.Byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the ConvertTextBytesToUTF8(data, callback, state).</param>
            System.Byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(System.Byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the ConvertTextBytesToUTF8String(data, callback, state).</param>
            System.String EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber"></param>
            /// <param name="throwException"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetBasicSetting(nameOrNumber, throwException, callback, state).</param>
            System.String EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId"></param>
            /// <param name="nameOrNumber"></param>
            /// <param name="throwException"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetCompanySettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetCompanySetting(compId, nameOrNumber, throwException, callback, state).</param>
            System.String EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetComps operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetComps", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetCompsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetComps(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetComps(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCusts operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetCusts", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCusts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetCusts(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetMessageByID(messageID, callback, state).</param>
            System.String EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID"></param>
            /// <param name="lcid"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetMessageByIDWithLcid(messageID, lcid, callback, state).</param>
            System.String EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReferences operation.
            /// </summary>
            /// <param name="refType"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReferences", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReferencesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReferencesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReferences(int refType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReferences(refType, callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReferenceList> EndGetReferences(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReferenceType operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReferenceType", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReferenceTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReferenceTypeDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReferenceType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReferenceType(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReferenceType> EndGetReferenceType(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRepLayouts operation.
            /// </summary>
            /// <param name="repId"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetRepLayouts", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetRepLayoutsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetRepLayoutsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRepLayouts(int repId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetRepLayouts(repId, callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RepLayout> EndGetRepLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReportDefaultLayoutSetup operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReportDefaultLayoutSetup", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReportDefaultLayoutSetupRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReportDefaultLayoutSetupDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportDefaultLayoutSetup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReportDefaultLayoutSetup(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReportDefaultLayoutSetup> EndGetReportDefaultLayoutSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReportDefaultWatermarkSetup operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReportDefaultWatermarkSetup", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReportDefaultWatermarkSetupR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReportDefaultWatermarkSetup" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportDefaultWatermarkSetup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReportDefaultWatermarkSetup(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReportDefaultWatermarkSetup> EndGetReportDefaultWatermarkSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReportList operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReportList", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReportListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReportListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReportList(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReportListResult> EndGetReportList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetReportsWithCustomGraphic operation.
            /// </summary>
            /// <param name="layoutOrWatermark"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetReportsWithCustomGraphic", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetReportsWithCustomGraphicRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetReportsWithCustomGraphicD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportsWithCustomGraphic(int layoutOrWatermark, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetReportsWithCustomGraphic(layoutOrWatermark, callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ReportsWithCustomGraphic> EndGetReportsWithCustomGraphic(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRepProfile operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetRepProfile", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetRepProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetRepProfileDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRepProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetRepProfile(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RepProfile> EndGetRepProfile(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRepWatermarks operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetRepWatermarks", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetRepWatermarksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetRepWatermarksDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRepWatermarks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetRepWatermarks(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RepWatermark> EndGetRepWatermarks(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId"></param>
            /// <param name="settingId"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetResourceSetting(resourceId, settingId, callback, state).</param>
            System.String EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRessSelAfds operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/GetRessSelAfds", ReplyAction="http://tempuri.org/ReportProfileDomainService/GetRessSelAfdsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/GetRessSelAfdsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessSelAfds(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the GetRessSelAfds(callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetRessSelAfds(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RefreshReportProfile operation.
            /// </summary>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RefreshReportProfile", ReplyAction="http://tempuri.org/ReportProfileDomainService/RefreshReportProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RefreshReportProfileDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRefreshReportProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RefreshReportProfile(callback, state).</param>
            void EndRefreshReportProfile(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepDefaultLayoutAdd operation.
            /// </summary>
            /// <param name="repId"></param>
            /// <param name="layoutId"></param>
            /// <param name="refType"></param>
            /// <param name="refId"></param>
            /// <param name="priority"></param>
            /// <param name="invoiceType"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepDefaultLayoutAdd", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepDefaultLayoutAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepDefaultLayoutAddDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepDefaultLayoutAdd(int repId, int layoutId, int refType, int refId, int priority, int invoiceType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepDefaultLayoutAdd(repId, layoutId, refType, refId, priority, invoiceType, callback, state).</param>
            void EndRepDefaultLayoutAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepDefaultWatermarkAdd operation.
            /// </summary>
            /// <param name="repId"></param>
            /// <param name="watermarkId"></param>
            /// <param name="refType"></param>
            /// <param name="refId"></param>
            /// <param name="priority"></param>
            /// <param name="invoiceType"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepDefaultWatermarkAdd", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepDefaultWatermarkAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepDefaultWatermarkAddDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepDefaultWatermarkAdd(int repId, int watermarkId, int refType, int refId, int priority, int invoiceType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepDefaultWatermarkAdd(repId, watermarkId, refType, refId, priority, invoiceType, callback, state).</param>
            void EndRepDefaultWatermarkAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepPorfileCheck operation.
            /// </summary>
            /// <param name="nodeId"></param>
            /// <param name="repProfileId"></param>
            /// <param name="isChecked"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepPorfileCheck", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepPorfileCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepPorfileCheckDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepPorfileCheck(string nodeId, int repProfileId, bool isChecked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepPorfileCheck(nodeId, repProfileId, isChecked, callback, state).</param>
            void EndRepPorfileCheck(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepPorfileList operation.
            /// </summary>
            /// <param name="repProfileId"></param>
            /// <param name="RepId"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepPorfileList", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepPorfileListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepPorfileListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginRepPorfileList(int repProfileId, System.Nullable<int> RepId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepPorfileList(repProfileId, RepId, callback, state).</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RepPorfileListData> EndRepPorfileList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepProfileCreateNew operation.
            /// </summary>
            /// <param name="repProfileName"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepProfileCreateNew", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepProfileCreateNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepProfileCreateNewDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepProfileCreateNew(string repProfileName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepProfileCreateNew(repProfileName, callback, state).</param>
            int EndRepProfileCreateNew(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepProfileDelete operation.
            /// </summary>
            /// <param name="repProfileId"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepProfileDelete", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepProfileDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepProfileDeleteDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepProfileDelete(int repProfileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepProfileDelete(repProfileId, callback, state).</param>
            void EndRepProfileDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepProfileDuplicate operation.
            /// </summary>
            /// <param name="repProfileName"></param>
            /// <param name="copyId"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepProfileDuplicate", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepProfileDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepProfileDuplicateDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepProfileDuplicate(string repProfileName, int copyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepProfileDuplicate(repProfileName, copyId, callback, state).</param>
            int EndRepProfileDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the RepProfileRename operation.
            /// </summary>
            /// <param name="repProfileId"></param>
            /// <param name="newRepProfileName"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/RepProfileRename", ReplyAction="http://tempuri.org/ReportProfileDomainService/RepProfileRenameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/RepProfileRenameDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepProfileRename(int repProfileId, string newRepProfileName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the RepProfileRename(repProfileId, newRepProfileName, callback, state).</param>
            void EndRepProfileRename(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SetTreeCheckState operation.
            /// </summary>
            /// <param name="profile"></param>
            /// <param name="state"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/SetTreeCheckState", ReplyAction="http://tempuri.org/ReportProfileDomainService/SetTreeCheckStateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/SetTreeCheckStateDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetTreeCheckState(int profile, bool state, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the SetTreeCheckState(profile, state, callback, state).</param>
            void EndSetTreeCheckState(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet"></param>
            /// <param name="callback">The method to call when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportProfileDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ReportProfileDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportProfileDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The result is returned by the SubmitChanges(changeSet, callback, state).</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class ReportProfileDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The context builds this container through CreateEntityContainer, and every entity
            /// set property reads from it.
            /// </summary>
            public ReportProfileDomainContextEntityContainer() : 
                    base() {
                // Every entity type exposed by a property on the context must be registered here.
                // GetEntitySet fails for a type this container never created. The operations flags
                // decide which changes SubmitChanges may carry for each set.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<ReferenceList>(EntitySetOperations.None);
                this.CreateEntitySet<ReferenceType>(EntitySetOperations.None);
                this.CreateEntitySet<RepLayout>(EntitySetOperations.None);
                // Only this set and the watermark setup set below accept Edit and Remove. Neither
                // accepts Add, so new default assignments are made through RepDefaultLayoutAdd or
                // RepDefaultWatermarkAdd, not by adding entities here.
                this.CreateEntitySet<ReportDefaultLayoutSetup>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                this.CreateEntitySet<ReportDefaultWatermarkSetup>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                this.CreateEntitySet<ReportListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ReportsWithCustomGraphic>(EntitySetOperations.None);
                // RepPorfileListData is registered with no operations even though
                // RepPorfileListQuery loads it, so rows returned for a profile tree are read-only
                // on the client. Tick state changes go through RepPorfileCheck or
                // SetTreeCheckState instead.
                this.CreateEntitySet<RepPorfileListData>(EntitySetOperations.None);
                // RepProfile allows Edit only. Profiles are created, duplicated, renamed and
                // deleted through the invoke operations, so adding or removing entities in this
                // set is rejected on the client.
                this.CreateEntitySet<RepProfile>(EntitySetOperations.Edit);
                this.CreateEntitySet<RepWatermark>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
            }
        }
    }
}
