/*
 * Gives client code typed, asynchronous access to the PriceListDomainService operations through
 * WCF RIA Services. The nested contract interface declares each server operation as a Begin/End
 * pair. PriceListDomainContext wraps those operations in two ways: query factories that return
 * composable EntityQuery objects for Load, and invoke methods that return InvokeOperation handles.
 * Loaded entities are merged into entity sets that all come from the container built by
 * CreateEntityContainer, and that container also fixes which sets accept additions, edits or
 * removals. Invoke methods build a dictionary of arguments keyed by name, run ValidateMethod and
 * hand off to the base class. None of them touches the entity sets.
 */
namespace WorkBook.Server.Services.Setup.PriceList {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Represents the DomainContext corresponding to 'PriceListDomainService' domain service.
    /// </summary>
    public sealed class PriceListDomainContext : DomainContext
    {
        /// <summary>
        /// Each server operation appears as a Begin/End pair in the asynchronous pattern that
        /// AsyncPattern = true declares. Begin takes the operation's arguments plus a callback and
        /// a state object and returns an IAsyncResult. The matching End takes that same
        /// IAsyncResult back and yields the typed result, or throws when the server replied with
        /// the declared DomainServiceFault. The Action and ReplyAction strings name the messages on
        /// the wire, so they have to agree exactly with the server's contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPriceListDomainServiceContract
        {
            /// <summary>
            /// pricelistId is nullable, so a null is passed through to the server as null rather
            /// than being replaced on this side. None of the operations that return a plain value
            /// or nothing carries WebGetAttribute, so unlike the query operations further down they
            /// are not offered as HTTP GET requests.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/blockPricelistSP", ReplyAction = "http://tempuri.org/PriceListDomainService/blockPricelistSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/blockPricelistSPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginblockPricelistSP(System.Nullable<int> pricelistId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// EndblockPricelistSP must receive the IAsyncResult that BeginblockPricelistSP
            /// returned. With no return value, the caller learns only that the call finished or
            /// sees the reported fault come out as an exception.
            /// </summary>
            void EndblockPricelistSP(System.IAsyncResult result);
            
            /// <summary>
            /// All four arguments are plain ints, so none can be sent empty. The server's whole
            /// answer is a single bool, which the wrapper method further down exposes as the Value
            /// of an InvokeOperation&lt;bool&gt;.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/checkIfPriorityExistsOnAnotherExeption", ReplyAction = "http://tempuri.org/PriceListDomainService/checkIfPriorityExistsOnAnotherExeptionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/checkIfPriorityExistsOnAnotherExeptionDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BegincheckIfPriorityExistsOnAnotherExeption(int priceListId, int datalevel, int priority, int SourceType, System.AsyncCallback callback, object asyncState);
            bool EndcheckIfPriorityExistsOnAnotherExeption(System.IAsyncResult result);
            
            /// <summary>
            /// The two conversion operations take the same byte[] argument and differ only in what
            /// End yields: raw bytes in this pair, a string in the next. A caller picks one by the
            /// result type it needs, and the array travels inside the request message.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// DeactivateEmpPriceGroup takes a plain int id and yields nothing, so no updated
            /// EmpPriceGroup comes back with the reply. Groups already loaded on the client keep
            /// their loaded values until they are loaded again.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/DeactivateEmpPriceGroup", ReplyAction = "http://tempuri.org/PriceListDomainService/DeactivateEmpPriceGroupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/DeactivateEmpPriceGroupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginDeactivateEmpPriceGroup(int id, System.AsyncCallback callback, object asyncState);
            void EndDeactivateEmpPriceGroup(System.IAsyncResult result);
            
            /// <summary>
            /// DeselectAllUsingThisPriceListId and DeselectAllWithoutActiveJobsUsingThisPriceListId
            /// have identical signatures: one int and no result. Calling one in place of the other
            /// still compiles, and only the server's behaviour tells them apart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/DeselectAllUsingThisPriceListId", ReplyAction = "http://tempuri.org/PriceListDomainService/DeselectAllUsingThisPriceListIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/DeselectAllUsingThisPriceListIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginDeselectAllUsingThisPriceListId(int priceListId, System.AsyncCallback callback, object asyncState);
            void EndDeselectAllUsingThisPriceListId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/DeselectAllWithoutActiveJobsUsingThisPriceListId", ReplyAction = "http://tempuri.org/PriceListDomainService/DeselectAllWithoutActiveJobsUsingThisPriceListIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/DeselectAllWithoutActiveJobsUsingThisPriceListIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginDeselectAllWithoutActiveJobsUsingThisPriceListId(int priceListId, System.AsyncCallback callback, object asyncState);
            void EndDeselectAllWithoutActiveJobsUsingThisPriceListId(System.IAsyncResult result);
            
            /// <summary>
            /// doesJobIdExist yields a bool from a single jobId. Because the argument is a plain
            /// int rather than a nullable one, there is no way to send an absent id through this
            /// operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/doesJobIdExist", ReplyAction = "http://tempuri.org/PriceListDomainService/doesJobIdExistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/doesJobIdExistDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BegindoesJobIdExist(int jobId, System.AsyncCallback callback, object asyncState);
            bool EnddoesJobIdExist(System.IAsyncResult result);
            
            /// <summary>
            /// DuplicatePricelist takes a source id, a new name, a currency id and a copySettings
            /// flag, and End yields an int. The name is the only reference-type argument, so it
            /// alone can reach the server as null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/DuplicatePricelist", ReplyAction = "http://tempuri.org/PriceListDomainService/DuplicatePricelistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/DuplicatePricelistDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginDuplicatePricelist(int pricelistId, string newName, int currencyId, bool copySettings, System.AsyncCallback callback, object asyncState);
            int EndDuplicatePricelist(System.IAsyncResult result);
            
            /// <summary>
            /// Operations whose End returns QueryResult&lt;T&gt; are the query operations. Every
            /// one of them carries WebGetAttribute, so it can be requested with HTTP GET. The
            /// entities in its result are merged by the base context into the set registered for T.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetAct", ReplyAction = "http://tempuri.org/PriceListDomainService/GetActResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetActDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// GetAct returns PriceListGridSource entities, so after a load they show up in
            /// PriceListGridSources. The operation name itself gives no hint of that set.
            /// </summary>
            QueryResult<PriceListGridSource> EndGetAct(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetActivity", ReplyAction = "http://tempuri.org/PriceListDomainService/GetActivityResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetActivityDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetActivity(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// GetActivity returns ActSidebar, a different type from GetAct, so the results of the
            /// two land in separate sets.
            /// </summary>
            QueryResult<ActSidebar> EndGetActivity(System.IAsyncResult result);
            
            /// <summary>
            /// GetAvailablePriorityValues takes one int pricelistId and returns PriorityList
            /// entities. Every load of it therefore names exactly one price list.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetAvailablePriorityValues", ReplyAction = "http://tempuri.org/PriceListDomainService/GetAvailablePriorityValuesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetAvailablePriorityValuesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetAvailablePriorityValues(int pricelistId, System.AsyncCallback callback, object asyncState);
            QueryResult<PriorityList> EndGetAvailablePriorityValues(System.IAsyncResult result);
            
            /// <summary>
            /// GetBasicSetting and GetCompanySetting both take a nameOrNumber string and a
            /// throwException flag and return a string; GetCompanySetting adds a leading compId.
            /// The client only forwards the flag, so how the flag changes the outcome is decided on
            /// the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/PriceListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/PriceListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetCurrencies takes an excludeBlocked flag and returns Currency entities.
            /// GetCurrency below takes nothing and returns CurrencySidebar entities, so the two
            /// fill different sets.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetCurrencies", ReplyAction = "http://tempuri.org/PriceListDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetCurrenciesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCurrencies(bool excludeBlocked, System.AsyncCallback callback, object asyncState);
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetCurrency", ReplyAction = "http://tempuri.org/PriceListDomainService/GetCurrencyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetCurrencyDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            QueryResult<CurrencySidebar> EndGetCurrency(System.IAsyncResult result);
            
            /// <summary>
            /// GetCustomerAccess, which takes a pricelistId, and GetCustomerDefaultPriceList, which
            /// takes nothing, both end in QueryResult&lt;Customer&gt;. Both therefore feed the
            /// single Customers set on the client.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetCustomerAccess", ReplyAction = "http://tempuri.org/PriceListDomainService/GetCustomerAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetCustomerAccessDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCustomerAccess(int pricelistId, System.AsyncCallback callback, object asyncState);
            QueryResult<Customer> EndGetCustomerAccess(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetCustomerDefaultPriceList", ReplyAction = "http://tempuri.org/PriceListDomainService/GetCustomerDefaultPriceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetCustomerDefaultPriceListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCustomerDefaultPriceList(System.AsyncCallback callback, object asyncState);
            QueryResult<Customer> EndGetCustomerDefaultPriceList(System.IAsyncResult result);
            
            /// <summary>
            /// GetDefaultSetupInvoiceTitle takes an int lcid and returns a plain string rather than
            /// entities. It is therefore declared like the invoke operations, without
            /// WebGetAttribute, even though it only reads a value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetDefaultSetupInvoiceTitle", ReplyAction = "http://tempuri.org/PriceListDomainService/GetDefaultSetupInvoiceTitleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetDefaultSetupInvoiceTitleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetDefaultSetupInvoiceTitle(int lcid, System.AsyncCallback callback, object asyncState);
            string EndGetDefaultSetupInvoiceTitle(System.IAsyncResult result);
            
            /// <summary>
            /// GetDepartments, GetEmp, GetEmpPriceGroup, GetEmpPriceGroupList and GetLang take no
            /// arguments. Each load asks for whatever full result the server returns, unless the
            /// caller composes a filter onto the client query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetDepartments", ReplyAction = "http://tempuri.org/PriceListDomainService/GetDepartmentsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetDepartmentsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetDepartments(System.AsyncCallback callback, object asyncState);
            QueryResult<RessSelAfd> EndGetDepartments(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetEmp", ReplyAction = "http://tempuri.org/PriceListDomainService/GetEmpResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetEmpDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetEmp(System.AsyncCallback callback, object asyncState);
            QueryResult<EmpSidebar> EndGetEmp(System.IAsyncResult result);
            
            /// <summary>
            /// GetEmpPriceGroup and GetEmpPriceGroupList return two distinct entity types. The
            /// client container registers those types with different permitted operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroup", ReplyAction = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetEmpPriceGroup(System.AsyncCallback callback, object asyncState);
            QueryResult<EmpPriceGroup> EndGetEmpPriceGroup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroupList", ReplyAction = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroupListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetEmpPriceGroupListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetEmpPriceGroupList(System.AsyncCallback callback, object asyncState);
            QueryResult<EmpPriceGroupList> EndGetEmpPriceGroupList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetLang", ReplyAction = "http://tempuri.org/PriceListDomainService/GetLangResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetLangDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetLang(System.AsyncCallback callback, object asyncState);
            QueryResult<Lang> EndGetLang(System.IAsyncResult result);
            
            /// <summary>
            /// GetMessageByID takes only an id, and GetMessageByIDWithLcid below adds an lcid. Both
            /// return a plain string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/PriceListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/PriceListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceDataSourceRefList", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceDataSourceRefListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceDataSourceRefListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceDataSourceRefList(int refid, System.AsyncCallback callback, object asyncState);
            QueryResult<GetPriceDataSourceRefListResult> EndGetPriceDataSourceRefList(System.IAsyncResult result);
            
            /// <summary>
            /// The price lookups take their identifiers and date as nullable values, so any of them
            /// may be sent as null. End still returns a non-nullable decimal, so the result cannot
            /// come back as null: the caller gets either some decimal or a fault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceExternalCost", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceExternalCostResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceExternalCostDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceExternalCost(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<int> priceListId, System.Nullable<System.DateTime> priceLookupDate, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceExternalCost(System.IAsyncResult result);
            
            /// <summary>
            /// GetPriceExternalProfitFactor is the one price lookup with no currencyId argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceExternalProfitFactor", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceExternalProfitFactorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceExternalProfitFactorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceExternalProfitFactor(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<int> priceListId, System.Nullable<System.DateTime> priceLookupDate, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceExternalProfitFactor(System.IAsyncResult result);
            
            /// <summary>
            /// GetPriceHourCost is the one price lookup with no priceListId argument; it keeps
            /// currencyId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceHourCost", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceHourCostResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceHourCostDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceHourCost(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<System.DateTime> priceLookupDate, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceHourCost(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceHourSale", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceHourSaleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceHourSaleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceHourSale(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<int> priceListId, System.Nullable<System.DateTime> priceLookupDate, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceHourSale(System.IAsyncResult result);
            
            /// <summary>
            /// GetPriceHourSaleIC has the same six nullable arguments and decimal result as
            /// GetPriceHourSale. The two are told apart only by the operation they name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceHourSaleIC", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceHourSaleICResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceHourSaleICDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceHourSaleIC(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<int> priceListId, System.Nullable<System.DateTime> priceLookupDate, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceHourSaleIC(System.IAsyncResult result);
            
            /// <summary>
            /// GetPricelistCustomerAccess takes nothing and returns PricelistCustomerAccess
            /// entities. GetPriceListCustomerAccessFromSP takes a priceListId and returns
            /// GetPricelistCustomerAccessResult entities. They fill different sets that permit
            /// different changes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPricelistCustomerAccess", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPricelistCustomerAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPricelistCustomerAccessDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPricelistCustomerAccess(System.AsyncCallback callback, object asyncState);
            QueryResult<PricelistCustomerAccess> EndGetPricelistCustomerAccess(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceListCustomerAccessFromSP", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceListCustomerAccessFromSPResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceListCustomerAccessFromSPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceListCustomerAccessFromSP(int priceListId, System.AsyncCallback callback, object asyncState);
            QueryResult<GetPricelistCustomerAccessResult> EndGetPriceListCustomerAccessFromSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceListForCustomerDefault", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceListForCustomerDefaultResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceListForCustomerDefaultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceListForCustomerDefault(System.AsyncCallback callback, object asyncState);
            QueryResult<PricelistForCustomer> EndGetPriceListForCustomerDefault(System.IAsyncResult result);
            
            /// <summary>
            /// GetPricelists and GetPricelistsById both return Pricelist entities into the one
            /// Pricelists set. The second takes its int argument under the name jobid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPricelists", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPricelistsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPricelistsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPricelists(System.AsyncCallback callback, object asyncState);
            QueryResult<Pricelist> EndGetPricelists(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPricelistsById", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPricelistsByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPricelistsByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPricelistsById(int jobid, System.AsyncCallback callback, object asyncState);
            QueryResult<Pricelist> EndGetPricelistsById(System.IAsyncResult result);
            
            /// <summary>
            /// GetPricelistsSetup takes a priceListId and returns GetPricelistDataSetupListResult
            /// entities, whose set the container registers as editable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPricelistsSetup", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPricelistsSetupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPricelistsSetupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPricelistsSetup(int priceListId, System.AsyncCallback callback, object asyncState);
            QueryResult<GetPricelistDataSetupListResult> EndGetPricelistsSetup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetPriceMaterialsUnitSale", ReplyAction = "http://tempuri.org/PriceListDomainService/GetPriceMaterialsUnitSaleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetPriceMaterialsUnitSaleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPriceMaterialsUnitSale(System.Nullable<int> jobId, System.Nullable<int> activityId, System.Nullable<int> resourceId, System.Nullable<int> priceListId, System.Nullable<System.DateTime> priceLookupDate, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            decimal EndGetPriceMaterialsUnitSale(System.IAsyncResult result);
            
            /// <summary>
            /// GetResourceSetting takes two plain ints, resourceId and settingId, and returns a
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/PriceListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetSetupInvoice and GetSetupInvoiceTitle both take a nullable langFilter. They
            /// return SetupInvoiceTitle and SetupInvoiceTitleView entities respectively, and only
            /// the first type may be added and removed on the client.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetSetupInvoice", ReplyAction = "http://tempuri.org/PriceListDomainService/GetSetupInvoiceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetSetupInvoiceDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetSetupInvoice(System.Nullable<int> langFilter, System.AsyncCallback callback, object asyncState);
            QueryResult<SetupInvoiceTitle> EndGetSetupInvoice(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/GetSetupInvoiceTitle", ReplyAction = "http://tempuri.org/PriceListDomainService/GetSetupInvoiceTitleResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/GetSetupInvoiceTitleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetSetupInvoiceTitle(System.Nullable<int> langFilter, System.AsyncCallback callback, object asyncState);
            QueryResult<SetupInvoiceTitleView> EndGetSetupInvoiceTitle(System.IAsyncResult result);
            
            /// <summary>
            /// InsertMissingInvoiceOrPriceQuoteLines takes four nullable arguments, two bools and
            /// two ints, and End yields an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/InsertMissingInvoiceOrPriceQuoteLines", ReplyAction = "http://tempuri.org/PriceListDomainService/InsertMissingInvoiceOrPriceQuoteLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/InsertMissingInvoiceOrPriceQuoteLinesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInsertMissingInvoiceOrPriceQuoteLines(System.Nullable<bool> parameterType, System.Nullable<int> parameterValue, System.Nullable<bool> ignoreExistingRecords, System.Nullable<int> pricelistId, System.AsyncCallback callback, object asyncState);
            int EndInsertMissingInvoiceOrPriceQuoteLines(System.IAsyncResult result);
            
            /// <summary>
            /// InsertPricelistsSetup takes ten arguments: actIds as a single string, then nullable
            /// ids, a priority, a fromDate and four nullable decimal amounts. It yields nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/InsertPricelistsSetup", ReplyAction = "http://tempuri.org/PriceListDomainService/InsertPricelistsSetupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/InsertPricelistsSetupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInsertPricelistsSetup(string actIds, System.Nullable<int> priceListId, System.Nullable<int> sourceType, System.Nullable<int> sourceRefId, System.Nullable<int> sourcePriority, System.Nullable<System.DateTime> fromDate, System.Nullable<decimal> hourSale, System.Nullable<decimal> materialUnitSale, System.Nullable<decimal> externalProfitFactor, System.Nullable<decimal> externalCost, System.AsyncCallback callback, object asyncState);
            void EndInsertPricelistsSetup(System.IAsyncResult result);
            
            /// <summary>
            /// InsertPricelistWithSP sends a whole Pricelist entity as an argument, together with
            /// four nullable decimals, and yields an int. The entity travels as an invoke argument,
            /// not as an entry in a change set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/InsertPricelistWithSP", ReplyAction = "http://tempuri.org/PriceListDomainService/InsertPricelistWithSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/InsertPricelistWithSPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInsertPricelistWithSP(Pricelist pricelist, System.Nullable<decimal> hour, System.Nullable<decimal> materialsUnitSale, System.Nullable<decimal> externalProfitFactor, System.Nullable<decimal> externalCost, System.AsyncCallback callback, object asyncState);
            int EndInsertPricelistWithSP(System.IAsyncResult result);
            
            /// <summary>
            /// MultiDeleteSetupInvoiceTitle takes a sequence of ints, so several titles are named
            /// in one request. It yields nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/MultiDeleteSetupInvoiceTitle", ReplyAction = "http://tempuri.org/PriceListDomainService/MultiDeleteSetupInvoiceTitleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/MultiDeleteSetupInvoiceTitleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginMultiDeleteSetupInvoiceTitle(System.Collections.Generic.IEnumerable<int> invoiceIds, System.AsyncCallback callback, object asyncState);
            void EndMultiDeleteSetupInvoiceTitle(System.IAsyncResult result);
            
            /// <summary>
            /// PriceListAddJob takes three plain ints (pricelistId, currencyId and jobId), and End
            /// yields an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/PriceListAddJob", ReplyAction = "http://tempuri.org/PriceListDomainService/PriceListAddJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/PriceListAddJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginPriceListAddJob(int pricelistId, int currencyId, int jobId, System.AsyncCallback callback, object asyncState);
            int EndPriceListAddJob(System.IAsyncResult result);
            
            /// <summary>
            /// The argument names of PricelistMultiCreateNewRatesSP start with capitals, unlike
            /// most names here. The wrapper's dictionary keys copy that exact spelling, because
            /// arguments are looked up by name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/PricelistMultiCreateNewRatesSP", ReplyAction = "http://tempuri.org/PriceListDomainService/PricelistMultiCreateNewRatesSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/PricelistMultiCreateNewRatesSPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginPricelistMultiCreateNewRatesSP(System.Nullable<int> PriceListId, System.Nullable<System.DateTime> EffectFromDate, System.Nullable<decimal> IncreacePricePrc, System.Nullable<int> RoundAmountTo, System.AsyncCallback callback, object asyncState);
            void EndPricelistMultiCreateNewRatesSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/SelectAllUsingThisPriceListId", ReplyAction = "http://tempuri.org/PriceListDomainService/SelectAllUsingThisPriceListIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/SelectAllUsingThisPriceListIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginSelectAllUsingThisPriceListId(int priceListId, System.AsyncCallback callback, object asyncState);
            void EndSelectAllUsingThisPriceListId(System.IAsyncResult result);
            
            /// <summary>
            /// UpdateAllPricelistCustomerAccessResult takes a priceListId and a single selected
            /// flag, with no per-row identifiers, and yields nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/UpdateAllPricelistCustomerAccessResult", ReplyAction = "http://tempuri.org/PriceListDomainService/UpdateAllPricelistCustomerAccessResultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/UpdateAllPricelistCustomerAccessResultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginUpdateAllPricelistCustomerAccessResult(int priceListId, bool selected, System.AsyncCallback callback, object asyncState);
            void EndUpdateAllPricelistCustomerAccessResult(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the client's pending changes as ChangeSetEntry items. It is
            /// the one operation in this contract with no wrapper method in the class; the base
            /// DomainContext drives it when a caller submits.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceListDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/PriceListDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceListDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// The returned entries carry the server's outcome for each submitted change, which the
            /// base context applies to the entities it holds.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The parameterless constructor points at the service through a relative Uri, so the final
        /// address depends on where the application is hosted. All three constructors chain down to
        /// the DomainClient overload, which is the only one that calls the base.
        /// </summary>
        public PriceListDomainContext() : 
                this(new WebDomainClient<IPriceListDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-PriceList-PriceListDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Use this overload to reach the same contract at another endpoint. The Uri is handed
        /// unchanged to a new WebDomainClient typed on the nested contract.
        /// </summary>
        public PriceListDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceListDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Because this overload accepts any DomainClient, a caller can supply an implementation
        /// other than the web client. Every other constructor ends here.
        /// </summary>
        public PriceListDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Every set property reads from the container that CreateEntityContainer builds, looking
        /// the set up by type on each read; a type left unregistered there would make the getter
        /// throw. PriceListGridSources is filled by loading GetActQuery, and because its type is
        /// registered with Edit, loaded rows may be changed and submitted.
        /// </summary>
        public EntitySet<PriceListGridSource> PriceListGridSources
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriceListGridSource>();
            }
        }
        
        /// <summary>
        /// ActSidebars is filled by GetActivityQuery. Its set is registered with no operations, so
        /// its entities can be read and bound but not added, changed or removed for submission.
        /// </summary>
        public EntitySet<ActSidebar> ActSidebars
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ActSidebar>();
            }
        }
        
        /// <summary>
        /// PriorityLists receives the results of GetAvailablePriorityValuesQuery. A load for a
        /// second price list merges into the same set: entities with matching keys are merged and
        /// the rest accumulate. Rows from the earlier price list therefore remain unless the caller
        /// clears the set.
        /// </summary>
        public EntitySet<PriorityList> PriorityLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriorityList>();
            }
        }
        
        /// <summary>
        /// Currencies receives the results of GetCurrenciesQuery. For example, loading with
        /// excludeBlocked false and then with true leaves the blocked currencies from the first
        /// load in the set, because the second load only merges and never removes.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// CurrencySidebars is a separate, read-only set filled by GetCurrencyQuery, so its
        /// entities never appear in Currencies.
        /// </summary>
        public EntitySet<CurrencySidebar> CurrencySidebars
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CurrencySidebar>();
            }
        }
        
        /// <summary>
        /// Customers is shared by GetCustomerAccessQuery and GetCustomerDefaultPriceListQuery, and
        /// both results merge here. The set permits Edit only, so changed customers can be
        /// submitted, but none can be added or removed through this context.
        /// </summary>
        public EntitySet<Customer> Customers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Customer>();
            }
        }
        
        /// <summary>
        /// RessSelAfds is filled by GetDepartmentsQuery and is registered read-only.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// EmpSidebars is filled by GetEmpQuery and is registered read-only.
        /// </summary>
        public EntitySet<EmpSidebar> EmpSidebars
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpSidebar>();
            }
        }
        
        /// <summary>
        /// EmpPriceGroups is filled by GetEmpPriceGroupQuery. It permits Add and Edit, so new
        /// groups and changes can be submitted, while removing a group from the set is refused.
        /// </summary>
        public EntitySet<EmpPriceGroup> EmpPriceGroups
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpPriceGroup>();
            }
        }
        
        /// <summary>
        /// EmpPriceGroupLists is filled by GetEmpPriceGroupListQuery and permits Edit only.
        /// </summary>
        public EntitySet<EmpPriceGroupList> EmpPriceGroupLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpPriceGroupList>();
            }
        }
        
        /// <summary>
        /// Langs is filled by GetLangQuery and is registered read-only.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// GetPriceDataSourceRefListResults holds the read-only rows of
        /// GetPriceDataSourceRefListQuery. Loads for different refid values accumulate here unless
        /// their keys coincide.
        /// </summary>
        public EntitySet<GetPriceDataSourceRefListResult> GetPriceDataSourceRefListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetPriceDataSourceRefListResult>();
            }
        }
        
        /// <summary>
        /// PricelistCustomerAccesses is filled by GetPricelistCustomerAccessQuery and permits Add
        /// and Remove but not Edit. Changing an existing entry therefore has to be done by removing
        /// it and adding a new one.
        /// </summary>
        public EntitySet<PricelistCustomerAccess> PricelistCustomerAccesses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PricelistCustomerAccess>();
            }
        }
        
        /// <summary>
        /// GetPricelistCustomerAccessResults is filled by GetPriceListCustomerAccessFromSPQuery and
        /// permits Edit. The bulk invoke methods, such as SelectAllUsingThisPriceListId and
        /// UpdateAllPricelistCustomerAccessResult, do not touch this set, so it keeps its earlier
        /// values after them until it is reloaded.
        /// </summary>
        public EntitySet<GetPricelistCustomerAccessResult> GetPricelistCustomerAccessResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetPricelistCustomerAccessResult>();
            }
        }
        
        /// <summary>
        /// PricelistForCustomers is filled by GetPriceListForCustomerDefaultQuery and is registered
        /// read-only.
        /// </summary>
        public EntitySet<PricelistForCustomer> PricelistForCustomers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PricelistForCustomer>();
            }
        }
        
        /// <summary>
        /// Pricelists is filled by both GetPricelistsQuery and GetPricelistsByIdQuery, so their
        /// results merge here. The set permits Edit and Remove but not Add.
        /// </summary>
        public EntitySet<Pricelist> Pricelists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Pricelist>();
            }
        }
        
        /// <summary>
        /// GetPricelistDataSetupListResults is filled by GetPricelistsSetupQuery and permits Edit.
        /// Whatever InsertPricelistsSetup does on the server shows up here only after this query is
        /// loaded again.
        /// </summary>
        public EntitySet<GetPricelistDataSetupListResult> GetPricelistDataSetupListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetPricelistDataSetupListResult>();
            }
        }
        
        /// <summary>
        /// SetupInvoiceTitles is filled by GetSetupInvoiceQuery. Its type is the only one
        /// registered for Add, Edit and Remove together.
        /// </summary>
        public EntitySet<SetupInvoiceTitle> SetupInvoiceTitles
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SetupInvoiceTitle>();
            }
        }
        
        /// <summary>
        /// SetupInvoiceTitleViews is filled by GetSetupInvoiceTitleQuery and permits Edit only.
        /// </summary>
        public EntitySet<SetupInvoiceTitleView> SetupInvoiceTitleViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SetupInvoiceTitleView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetAct'.
        /// </summary>
        public EntityQuery<PriceListGridSource> GetActQuery()
        {
            // ValidateMethod is given this context's own method name, GetActQuery, and null
            // because there are no arguments. CreateQuery is given the server operation name,
            // GetAct. Both strings must follow their targets if either side is renamed.
            this.ValidateMethod("GetActQuery", null);
            // false marks the query as free of side effects, matching the WebGetAttribute on the
            // contract. true makes it composable, so a caller may add Where, OrderBy, Skip or Take
            // before passing it to Load, and those clauses are sent with the request.
            return base.CreateQuery<PriceListGridSource>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetActivity'.
        /// </summary>
        public EntityQuery<ActSidebar> GetActivityQuery()
        {
            // Same shape as GetActQuery, with null passed where the argument dictionary would go.
            // Loaded ActSidebar entities go to ActSidebars.
            this.ValidateMethod("GetActivityQuery", null);
            return base.CreateQuery<ActSidebar>("GetActivity", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetAvailablePriorityValues'.
        /// </summary>
        public EntityQuery<PriorityList> GetAvailablePriorityValuesQuery(int pricelistId)
        {
            // Arguments travel in a dictionary keyed by the server's parameter name. The key must
            // be spelled exactly as in the contract, here pricelistId, because values are looked
            // up by name rather than position. Dictionary.Add throws on a repeated key, so each
            // argument is added once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            // Validation runs after the dictionary is filled, so it sees the actual argument
            // values. If it throws, the method stops before any query object is created.
            this.ValidateMethod("GetAvailablePriorityValuesQuery", parameters);
            // The same dictionary is passed to CreateQuery, which binds pricelistId into the
            // query. Clauses composed onto the returned query later do not change that argument.
            return base.CreateQuery<PriorityList>("GetAvailablePriorityValues", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetCurrencies'.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery(bool excludeBlocked)
        {
            // excludeBlocked is boxed as a bool under its contract name. A query built with true
            // and one built with false both load into the same Currencies set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("excludeBlocked", excludeBlocked);
            this.ValidateMethod("GetCurrenciesQuery", parameters);
            return base.CreateQuery<Currency>("GetCurrencies", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetCurrency'.
        /// </summary>
        public EntityQuery<CurrencySidebar> GetCurrencyQuery()
        {
            // GetCurrencyQuery takes no arguments and loads CurrencySidebar rather than Currency,
            // so it cannot stand in for GetCurrenciesQuery.
            this.ValidateMethod("GetCurrencyQuery", null);
            return base.CreateQuery<CurrencySidebar>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetCustomerAccess'.
        /// </summary>
        public EntityQuery<Customer> GetCustomerAccessQuery(int pricelistId)
        {
            // pricelistId is a plain int, so a query always names one price list. The loaded
            // Customer entities merge into Customers together with any loaded by
            // GetCustomerDefaultPriceListQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            this.ValidateMethod("GetCustomerAccessQuery", parameters);
            return base.CreateQuery<Customer>("GetCustomerAccess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetCustomerDefaultPriceList'.
        /// </summary>
        public EntityQuery<Customer> GetCustomerDefaultPriceListQuery()
        {
            // This query has no arguments but fills the same Customers set as
            // GetCustomerAccessQuery. A caller that needs only one of the two results has to
            // filter the set or clear it between loads.
            this.ValidateMethod("GetCustomerDefaultPriceListQuery", null);
            return base.CreateQuery<Customer>("GetCustomerDefaultPriceList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetDepartments'.
        /// </summary>
        public EntityQuery<RessSelAfd> GetDepartmentsQuery()
        {
            // Loads RessSelAfd entities into RessSelAfds. The query carries no arguments, so any
            // narrowing has to be composed onto the returned query.
            this.ValidateMethod("GetDepartmentsQuery", null);
            return base.CreateQuery<RessSelAfd>("GetDepartments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetEmp'.
        /// </summary>
        public EntityQuery<EmpSidebar> GetEmpQuery()
        {
            // Loads EmpSidebar entities into the read-only EmpSidebars set.
            this.ValidateMethod("GetEmpQuery", null);
            return base.CreateQuery<EmpSidebar>("GetEmp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetEmpPriceGroup'.
        /// </summary>
        public EntityQuery<EmpPriceGroup> GetEmpPriceGroupQuery()
        {
            // Loads EmpPriceGroup entities. These are the entities a caller may edit or add and
            // then submit, since their set allows Add and Edit.
            this.ValidateMethod("GetEmpPriceGroupQuery", null);
            return base.CreateQuery<EmpPriceGroup>("GetEmpPriceGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetEmpPriceGroupList'.
        /// </summary>
        public EntityQuery<EmpPriceGroupList> GetEmpPriceGroupListQuery()
        {
            // Loads EmpPriceGroupList entities, a separate type from EmpPriceGroup with its own
            // Edit-only set.
            this.ValidateMethod("GetEmpPriceGroupListQuery", null);
            return base.CreateQuery<EmpPriceGroupList>("GetEmpPriceGroupList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetLang'.
        /// </summary>
        public EntityQuery<Lang> GetLangQuery()
        {
            // Loads Lang entities into the read-only Langs set.
            this.ValidateMethod("GetLangQuery", null);
            return base.CreateQuery<Lang>("GetLang", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPriceDataSourceRefList'.
        /// </summary>
        public EntityQuery<GetPriceDataSourceRefListResult> GetPriceDataSourceRefListQuery(int refid)
        {
            // The parameter is named refid both here and in the dictionary key. The loaded rows go
            // to GetPriceDataSourceRefListResults.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refid", refid);
            this.ValidateMethod("GetPriceDataSourceRefListQuery", parameters);
            return base.CreateQuery<GetPriceDataSourceRefListResult>("GetPriceDataSourceRefList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPricelistCustomerAccess'.
        /// </summary>
        public EntityQuery<PricelistCustomerAccess> GetPricelistCustomerAccessQuery()
        {
            // Takes no argument and loads PricelistCustomerAccess entities. Only this set, among
            // those filled by queries here, accepts Add and Remove but not Edit.
            this.ValidateMethod("GetPricelistCustomerAccessQuery", null);
            return base.CreateQuery<PricelistCustomerAccess>("GetPricelistCustomerAccess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPriceListCustomerAccessFromSP'.
        /// </summary>
        public EntityQuery<GetPricelistCustomerAccessResult> GetPriceListCustomerAccessFromSPQuery(int priceListId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            // ValidateMethod receives GetPriceListCustomerAccessFromSPQuery, with a capital L in
            // PriceList, while the set type is spelled GetPricelistCustomerAccessResult. The
            // strings follow the method names, not the type names.
            this.ValidateMethod("GetPriceListCustomerAccessFromSPQuery", parameters);
            return base.CreateQuery<GetPricelistCustomerAccessResult>("GetPriceListCustomerAccessFromSP", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPriceListForCustomerDefault'.
        /// </summary>
        public EntityQuery<PricelistForCustomer> GetPriceListForCustomerDefaultQuery()
        {
            // Loads PricelistForCustomer entities into their read-only set, with no arguments.
            this.ValidateMethod("GetPriceListForCustomerDefaultQuery", null);
            return base.CreateQuery<PricelistForCustomer>("GetPriceListForCustomerDefault", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPricelists'.
        /// </summary>
        public EntityQuery<Pricelist> GetPricelistsQuery()
        {
            // Loads every Pricelist the server returns into Pricelists, where they merge with any
            // loaded through GetPricelistsByIdQuery.
            this.ValidateMethod("GetPricelistsQuery", null);
            return base.CreateQuery<Pricelist>("GetPricelists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPricelistsById'.
        /// </summary>
        public EntityQuery<Pricelist> GetPricelistsByIdQuery(int jobid)
        {
            // The argument goes under the key jobid, matching the contract's parameter name. The
            // result is Pricelist entities that merge into the same set as GetPricelistsQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetPricelistsByIdQuery", parameters);
            return base.CreateQuery<Pricelist>("GetPricelistsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetPricelistsSetup'.
        /// </summary>
        public EntityQuery<GetPricelistDataSetupListResult> GetPricelistsSetupQuery(int priceListId)
        {
            // priceListId selects the rows. The loaded GetPricelistDataSetupListResult entities
            // can be edited and submitted.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("GetPricelistsSetupQuery", parameters);
            return base.CreateQuery<GetPricelistDataSetupListResult>("GetPricelistsSetup", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetSetupInvoice'.
        /// </summary>
        public EntityQuery<SetupInvoiceTitle> GetSetupInvoiceQuery(Nullable<int> langFilter)
        {
            // langFilter is nullable. A null is added to the dictionary as a null value under the
            // langFilter key rather than being left out, so the key is always present.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("langFilter", langFilter);
            this.ValidateMethod("GetSetupInvoiceQuery", parameters);
            return base.CreateQuery<SetupInvoiceTitle>("GetSetupInvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke 'GetSetupInvoiceTitle'.
        /// </summary>
        public EntityQuery<SetupInvoiceTitleView> GetSetupInvoiceTitleQuery(Nullable<int> langFilter)
        {
            // Same nullable langFilter handling as GetSetupInvoiceQuery, but this query loads
            // SetupInvoiceTitleView entities, which are editable but cannot be added or removed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("langFilter", langFilter);
            this.ValidateMethod("GetSetupInvoiceTitleQuery", parameters);
            return base.CreateQuery<SetupInvoiceTitleView>("GetSetupInvoiceTitle", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'blockPricelistSP' operation.
        /// </summary>
        public InvokeOperation blockPricelistSP(Nullable<int> pricelistId, Action<InvokeOperation> callback, object userState)
        {
            // Each invoke method follows the same steps: box every argument under its server
            // parameter name, validate, then call the base InvokeOperation with the operation
            // name, the return type, the dictionary, true for hasSideEffects, the callback and the
            // state. A null pricelistId here is stored as a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            this.ValidateMethod("blockPricelistSP", parameters);
            // The callback receives the finished InvokeOperation. Its Error and UserState tell the
            // caller how the call ended and which call it was, and typeof(void) means there is no
            // Value to read.
            return base.InvokeOperation("blockPricelistSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'blockPricelistSP' operation.
        /// </summary>
        public InvokeOperation blockPricelistSP(Nullable<int> pricelistId)
        {
            // The overload without a callback builds the same dictionary and passes null for both
            // callback and userState. A caller who needs the outcome must handle the returned
            // operation's Completed event or check IsComplete.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            this.ValidateMethod("blockPricelistSP", parameters);
            return base.InvokeOperation("blockPricelistSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'checkIfPriorityExistsOnAnotherExeption' operation.
        /// </summary>
        public InvokeOperation<bool> checkIfPriorityExistsOnAnotherExeption(int priceListId, int datalevel, int priority, int SourceType, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Keys are added in contract order and spelled as in the contract, including the
            // capital S of SourceType. All four values are boxed ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            parameters.Add("datalevel", datalevel);
            parameters.Add("priority", priority);
            parameters.Add("SourceType", SourceType);
            this.ValidateMethod("checkIfPriorityExistsOnAnotherExeption", parameters);
            // The generic base overload makes the operation typed, so the callback receives an
            // InvokeOperation<bool>. Its Value holds the server's answer once the call has
            // completed without Error.
            return base.InvokeOperation<bool>("checkIfPriorityExistsOnAnotherExeption", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'checkIfPriorityExistsOnAnotherExeption' operation.
        /// </summary>
        public InvokeOperation<bool> checkIfPriorityExistsOnAnotherExeption(int priceListId, int datalevel, int priority, int SourceType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            parameters.Add("datalevel", datalevel);
            parameters.Add("priority", priority);
            parameters.Add("SourceType", SourceType);
            this.ValidateMethod("checkIfPriorityExistsOnAnotherExeption", parameters);
            // The untyped base overload is called and its result cast to InvokeOperation<bool>.
            // The typeof(bool) return type and the cast target must agree, or the cast throws at
            // runtime.
            return ((InvokeOperation<bool>)(base.InvokeOperation("checkIfPriorityExistsOnAnotherExeption", typeof(bool), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // data is put into the dictionary by reference and not copied here. A null array is
            // stored as a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // With a callback, the converted bytes arrive as the Value of an
            // InvokeOperation<byte[]>.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same cast pattern as the other typed overloads without a callback: typeof(byte[])
            // must match the cast target.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Argument handling is the same as in ConvertTextBytesToUTF8. Only the operation name
            // and the string return type differ, and both must agree with the contract's
            // ConvertTextBytesToUTF8String pair.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) and the cast to InvokeOperation<string> must stay in step for the
            // cast to succeed.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'DeactivateEmpPriceGroup' operation.
        /// </summary>
        public InvokeOperation DeactivateEmpPriceGroup(int id, Action<InvokeOperation> callback, object userState)
        {
            // The id is boxed under the key id. Nothing in EmpPriceGroups is updated by this call,
            // so a view of the groups must load GetEmpPriceGroupQuery again to show any change.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("DeactivateEmpPriceGroup", parameters);
            return base.InvokeOperation("DeactivateEmpPriceGroup", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeactivateEmpPriceGroup' operation.
        /// </summary>
        public InvokeOperation DeactivateEmpPriceGroup(int id)
        {
            // Without a callback, watch the returned InvokeOperation for completion before relying
            // on the server having processed the id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("DeactivateEmpPriceGroup", parameters);
            return base.InvokeOperation("DeactivateEmpPriceGroup", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'DeselectAllUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation DeselectAllUsingThisPriceListId(int priceListId, Action<InvokeOperation> callback, object userState)
        {
            // One call covers the whole price list named by priceListId. Entities loaded on the
            // client are left as they were, so they must be reloaded to reflect the server's
            // state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("DeselectAllUsingThisPriceListId", parameters);
            return base.InvokeOperation("DeselectAllUsingThisPriceListId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeselectAllUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation DeselectAllUsingThisPriceListId(int priceListId)
        {
            // Same dictionary as the callback overload; the caller observes completion through the
            // returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("DeselectAllUsingThisPriceListId", parameters);
            return base.InvokeOperation("DeselectAllUsingThisPriceListId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'DeselectAllWithoutActiveJobsUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation DeselectAllWithoutActiveJobsUsingThisPriceListId(int priceListId, Action<InvokeOperation> callback, object userState)
        {
            // Same shape as DeselectAllUsingThisPriceListId. Only the operation name string
            // differs, and it alone selects which server method runs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("DeselectAllWithoutActiveJobsUsingThisPriceListId", parameters);
            return base.InvokeOperation("DeselectAllWithoutActiveJobsUsingThisPriceListId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeselectAllWithoutActiveJobsUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation DeselectAllWithoutActiveJobsUsingThisPriceListId(int priceListId)
        {
            // The name string appears in both ValidateMethod and InvokeOperation, so a change to
            // it must be made in both places.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("DeselectAllWithoutActiveJobsUsingThisPriceListId", parameters);
            return base.InvokeOperation("DeselectAllWithoutActiveJobsUsingThisPriceListId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'doesJobIdExist' operation.
        /// </summary>
        public InvokeOperation<bool> doesJobIdExist(int jobId, Action<InvokeOperation<bool>> callback, object userState)
        {
            // jobId is a plain int. The answer arrives as the bool Value of the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("doesJobIdExist", parameters);
            return base.InvokeOperation<bool>("doesJobIdExist", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'doesJobIdExist' operation.
        /// </summary>
        public InvokeOperation<bool> doesJobIdExist(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("doesJobIdExist", parameters);
            // The bool result is reached through the cast to InvokeOperation<bool>, which relies
            // on typeof(bool) being passed as the return type.
            return ((InvokeOperation<bool>)(base.InvokeOperation("doesJobIdExist", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'DuplicatePricelist' operation.
        /// </summary>
        public InvokeOperation<int> DuplicatePricelist(int pricelistId, string newName, int currencyId, bool copySettings, Action<InvokeOperation<int>> callback, object userState)
        {
            // newName is the only reference-type argument and is stored as given, null included.
            // The int result arrives in Value after completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("newName", newName);
            parameters.Add("currencyId", currencyId);
            parameters.Add("copySettings", copySettings);
            this.ValidateMethod("DuplicatePricelist", parameters);
            return base.InvokeOperation<int>("DuplicatePricelist", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DuplicatePricelist' operation.
        /// </summary>
        public InvokeOperation<int> DuplicatePricelist(int pricelistId, string newName, int currencyId, bool copySettings)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("newName", newName);
            parameters.Add("currencyId", currencyId);
            parameters.Add("copySettings", copySettings);
            this.ValidateMethod("DuplicatePricelist", parameters);
            // Four keys are added in the same order as in the callback overload, so both overloads
            // send an identical dictionary.
            return ((InvokeOperation<int>)(base.InvokeOperation("DuplicatePricelist", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber and throwException are forwarded unchanged; this method does not act on
            // the flag itself.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId is added ahead of the two arguments that GetBasicSetting also takes, giving a
            // dictionary of three keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultSetupInvoiceTitle' operation.
        /// </summary>
        public InvokeOperation<string> GetDefaultSetupInvoiceTitle(int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is passed as a plain int, so the caller must always supply a value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetDefaultSetupInvoiceTitle", parameters);
            return base.InvokeOperation<string>("GetDefaultSetupInvoiceTitle", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultSetupInvoiceTitle' operation.
        /// </summary>
        public InvokeOperation<string> GetDefaultSetupInvoiceTitle(int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetDefaultSetupInvoiceTitle", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetDefaultSetupInvoiceTitle", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is the only argument. The text comes back as the string Value of the
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // This differs from GetMessageByID only by the added lcid key, and it targets its own
            // server operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceExternalCost' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceExternalCost(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // Each of the six nullable arguments is boxed, so an empty one is stored as a null
            // value under its key rather than left out. The dictionary therefore always holds all
            // six keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceExternalCost", parameters);
            // Value holds the decimal once the operation has completed without Error; read it only
            // then.
            return base.InvokeOperation<decimal>("GetPriceExternalCost", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceExternalCost' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceExternalCost(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceExternalCost", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceExternalCost", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceExternalProfitFactor' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceExternalProfitFactor(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // There is no currencyId here, so the dictionary holds five keys, matching the
            // contract's five arguments for this lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            this.ValidateMethod("GetPriceExternalProfitFactor", parameters);
            return base.InvokeOperation<decimal>("GetPriceExternalProfitFactor", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceExternalProfitFactor' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceExternalProfitFactor(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            this.ValidateMethod("GetPriceExternalProfitFactor", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceExternalProfitFactor", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourCost' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourCost(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // priceListId is absent here. The remaining five arguments, including currencyId, are
            // boxed in contract order.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourCost", parameters);
            return base.InvokeOperation<decimal>("GetPriceHourCost", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourCost' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourCost(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourCost", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceHourCost", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourSale' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourSale(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // A full six-argument lookup. For example, calling with jobId 12 and every other
            // argument null stores 12 under jobId and null under the other five keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourSale", parameters);
            return base.InvokeOperation<decimal>("GetPriceHourSale", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourSale' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourSale(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourSale", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceHourSale", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourSaleIC' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourSaleIC(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // Argument packing is identical to GetPriceHourSale; only the operation name string
            // differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourSaleIC", parameters);
            return base.InvokeOperation<decimal>("GetPriceHourSaleIC", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceHourSaleIC' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceHourSaleIC(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceHourSaleIC", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceHourSaleIC", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetPriceMaterialsUnitSale' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceMaterialsUnitSale(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId, Action<InvokeOperation<decimal>> callback, object userState)
        {
            // The six nullable arguments are packed just as in the other full price lookups. The
            // decimal comes back under this operation's own name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceMaterialsUnitSale", parameters);
            return base.InvokeOperation<decimal>("GetPriceMaterialsUnitSale", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetPriceMaterialsUnitSale' operation.
        /// </summary>
        public InvokeOperation<decimal> GetPriceMaterialsUnitSale(Nullable<int> jobId, Nullable<int> activityId, Nullable<int> resourceId, Nullable<int> priceListId, Nullable<System.DateTime> priceLookupDate, Nullable<int> currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("activityId", activityId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("priceListId", priceListId);
            parameters.Add("priceLookupDate", priceLookupDate);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetPriceMaterialsUnitSale", parameters);
            return ((InvokeOperation<decimal>)(base.InvokeOperation("GetPriceMaterialsUnitSale", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are both plain ints, so a setting is always requested with
            // both values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'InsertMissingInvoiceOrPriceQuoteLines' operation.
        /// </summary>
        public InvokeOperation<int> InsertMissingInvoiceOrPriceQuoteLines(Nullable<bool> parameterType, Nullable<int> parameterValue, Nullable<bool> ignoreExistingRecords, Nullable<int> pricelistId, Action<InvokeOperation<int>> callback, object userState)
        {
            // parameterType is a nullable bool and parameterValue a nullable int. Both are
            // forwarded as given, and the int result arrives in Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parameterType", parameterType);
            parameters.Add("parameterValue", parameterValue);
            parameters.Add("ignoreExistingRecords", ignoreExistingRecords);
            parameters.Add("pricelistId", pricelistId);
            this.ValidateMethod("InsertMissingInvoiceOrPriceQuoteLines", parameters);
            return base.InvokeOperation<int>("InsertMissingInvoiceOrPriceQuoteLines", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'InsertMissingInvoiceOrPriceQuoteLines' operation.
        /// </summary>
        public InvokeOperation<int> InsertMissingInvoiceOrPriceQuoteLines(Nullable<bool> parameterType, Nullable<int> parameterValue, Nullable<bool> ignoreExistingRecords, Nullable<int> pricelistId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parameterType", parameterType);
            parameters.Add("parameterValue", parameterValue);
            parameters.Add("ignoreExistingRecords", ignoreExistingRecords);
            parameters.Add("pricelistId", pricelistId);
            this.ValidateMethod("InsertMissingInvoiceOrPriceQuoteLines", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("InsertMissingInvoiceOrPriceQuoteLines", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'InsertPricelistsSetup' operation.
        /// </summary>
        public InvokeOperation InsertPricelistsSetup(string actIds, Nullable<int> priceListId, Nullable<int> sourceType, Nullable<int> sourceRefId, Nullable<int> sourcePriority, Nullable<System.DateTime> fromDate, Nullable<decimal> hourSale, Nullable<decimal> materialUnitSale, Nullable<decimal> externalProfitFactor, Nullable<decimal> externalCost, Action<InvokeOperation> callback, object userState)
        {
            // Ten keys are added. actIds is a single string that this method does not inspect or
            // split, so its format is whatever the server expects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("actIds", actIds);
            parameters.Add("priceListId", priceListId);
            parameters.Add("sourceType", sourceType);
            parameters.Add("sourceRefId", sourceRefId);
            parameters.Add("sourcePriority", sourcePriority);
            parameters.Add("fromDate", fromDate);
            parameters.Add("hourSale", hourSale);
            parameters.Add("materialUnitSale", materialUnitSale);
            parameters.Add("externalProfitFactor", externalProfitFactor);
            parameters.Add("externalCost", externalCost);
            this.ValidateMethod("InsertPricelistsSetup", parameters);
            // The result type is void, so completion or Error is the only feedback. The setup rows
            // in GetPricelistDataSetupListResults stay as loaded until they are reloaded.
            return base.InvokeOperation("InsertPricelistsSetup", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'InsertPricelistsSetup' operation.
        /// </summary>
        public InvokeOperation InsertPricelistsSetup(string actIds, Nullable<int> priceListId, Nullable<int> sourceType, Nullable<int> sourceRefId, Nullable<int> sourcePriority, Nullable<System.DateTime> fromDate, Nullable<decimal> hourSale, Nullable<decimal> materialUnitSale, Nullable<decimal> externalProfitFactor, Nullable<decimal> externalCost)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("actIds", actIds);
            parameters.Add("priceListId", priceListId);
            parameters.Add("sourceType", sourceType);
            parameters.Add("sourceRefId", sourceRefId);
            parameters.Add("sourcePriority", sourcePriority);
            parameters.Add("fromDate", fromDate);
            parameters.Add("hourSale", hourSale);
            parameters.Add("materialUnitSale", materialUnitSale);
            parameters.Add("externalProfitFactor", externalProfitFactor);
            parameters.Add("externalCost", externalCost);
            this.ValidateMethod("InsertPricelistsSetup", parameters);
            return base.InvokeOperation("InsertPricelistsSetup", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'InsertPricelistWithSP' operation.
        /// </summary>
        public InvokeOperation<int> InsertPricelistWithSP(Pricelist pricelist, Nullable<decimal> hour, Nullable<decimal> materialsUnitSale, Nullable<decimal> externalProfitFactor, Nullable<decimal> externalCost, Action<InvokeOperation<int>> callback, object userState)
        {
            // The Pricelist entity itself is placed in the dictionary, not just its id. Because
            // the container does not permit Add on Pricelist, this operation is the shown way to
            // hand a new Pricelist to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelist", pricelist);
            parameters.Add("hour", hour);
            parameters.Add("materialsUnitSale", materialsUnitSale);
            parameters.Add("externalProfitFactor", externalProfitFactor);
            parameters.Add("externalCost", externalCost);
            this.ValidateMethod("InsertPricelistWithSP", parameters);
            return base.InvokeOperation<int>("InsertPricelistWithSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'InsertPricelistWithSP' operation.
        /// </summary>
        public InvokeOperation<int> InsertPricelistWithSP(Pricelist pricelist, Nullable<decimal> hour, Nullable<decimal> materialsUnitSale, Nullable<decimal> externalProfitFactor, Nullable<decimal> externalCost)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelist", pricelist);
            parameters.Add("hour", hour);
            parameters.Add("materialsUnitSale", materialsUnitSale);
            parameters.Add("externalProfitFactor", externalProfitFactor);
            parameters.Add("externalCost", externalCost);
            this.ValidateMethod("InsertPricelistWithSP", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("InsertPricelistWithSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'MultiDeleteSetupInvoiceTitle' operation.
        /// </summary>
        public InvokeOperation MultiDeleteSetupInvoiceTitle(System.Collections.Generic.IEnumerable<int> invoiceIds, Action<InvokeOperation> callback, object userState)
        {
            // invoiceIds is stored as the sequence reference and is not copied or enumerated by
            // this method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            this.ValidateMethod("MultiDeleteSetupInvoiceTitle", parameters);
            return base.InvokeOperation("MultiDeleteSetupInvoiceTitle", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'MultiDeleteSetupInvoiceTitle' operation.
        /// </summary>
        public InvokeOperation MultiDeleteSetupInvoiceTitle(System.Collections.Generic.IEnumerable<int> invoiceIds)
        {
            // Entities loaded into SetupInvoiceTitles are not removed locally by this call, so any
            // that the server deletes stay in the set until it is reloaded.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            this.ValidateMethod("MultiDeleteSetupInvoiceTitle", parameters);
            return base.InvokeOperation("MultiDeleteSetupInvoiceTitle", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'PriceListAddJob' operation.
        /// </summary>
        public InvokeOperation<int> PriceListAddJob(int pricelistId, int currencyId, int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            // All three arguments are plain ints. The int result arrives in Value after
            // completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PriceListAddJob", parameters);
            return base.InvokeOperation<int>("PriceListAddJob", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PriceListAddJob' operation.
        /// </summary>
        public InvokeOperation<int> PriceListAddJob(int pricelistId, int currencyId, int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PriceListAddJob", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PriceListAddJob", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PricelistMultiCreateNewRatesSP' operation.
        /// </summary>
        public InvokeOperation PricelistMultiCreateNewRatesSP(Nullable<int> PriceListId, Nullable<System.DateTime> EffectFromDate, Nullable<decimal> IncreacePricePrc, Nullable<int> RoundAmountTo, Action<InvokeOperation> callback, object userState)
        {
            // The keys keep the capitalised contract names (PriceListId, EffectFromDate,
            // IncreacePricePrc and RoundAmountTo) exactly, because lookup is by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PriceListId", PriceListId);
            parameters.Add("EffectFromDate", EffectFromDate);
            parameters.Add("IncreacePricePrc", IncreacePricePrc);
            parameters.Add("RoundAmountTo", RoundAmountTo);
            this.ValidateMethod("PricelistMultiCreateNewRatesSP", parameters);
            return base.InvokeOperation("PricelistMultiCreateNewRatesSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PricelistMultiCreateNewRatesSP' operation.
        /// </summary>
        public InvokeOperation PricelistMultiCreateNewRatesSP(Nullable<int> PriceListId, Nullable<System.DateTime> EffectFromDate, Nullable<decimal> IncreacePricePrc, Nullable<int> RoundAmountTo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PriceListId", PriceListId);
            parameters.Add("EffectFromDate", EffectFromDate);
            parameters.Add("IncreacePricePrc", IncreacePricePrc);
            parameters.Add("RoundAmountTo", RoundAmountTo);
            this.ValidateMethod("PricelistMultiCreateNewRatesSP", parameters);
            // The result type is void, so the caller sees only completion or Error, and no loaded
            // entity is touched.
            return base.InvokeOperation("PricelistMultiCreateNewRatesSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SelectAllUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation SelectAllUsingThisPriceListId(int priceListId, Action<InvokeOperation> callback, object userState)
        {
            // The counterpart of DeselectAllUsingThisPriceListId, with the same single int key.
            // Neither call updates entities loaded on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("SelectAllUsingThisPriceListId", parameters);
            return base.InvokeOperation("SelectAllUsingThisPriceListId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SelectAllUsingThisPriceListId' operation.
        /// </summary>
        public InvokeOperation SelectAllUsingThisPriceListId(int priceListId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            this.ValidateMethod("SelectAllUsingThisPriceListId", parameters);
            return base.InvokeOperation("SelectAllUsingThisPriceListId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'UpdateAllPricelistCustomerAccessResult' operation.
        /// </summary>
        public InvokeOperation UpdateAllPricelistCustomerAccessResult(int priceListId, bool selected, Action<InvokeOperation> callback, object userState)
        {
            // selected is one bool that applies to the whole priceListId. The dictionary holds
            // just these two keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            parameters.Add("selected", selected);
            this.ValidateMethod("UpdateAllPricelistCustomerAccessResult", parameters);
            return base.InvokeOperation("UpdateAllPricelistCustomerAccessResult", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'UpdateAllPricelistCustomerAccessResult' operation.
        /// </summary>
        public InvokeOperation UpdateAllPricelistCustomerAccessResult(int priceListId, bool selected)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceListId", priceListId);
            parameters.Add("selected", selected);
            this.ValidateMethod("UpdateAllPricelistCustomerAccessResult", parameters);
            return base.InvokeOperation("UpdateAllPricelistCustomerAccessResult", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base context calls this to obtain its container. Returning a new
        /// PriceListDomainContextEntityContainer gives each context its own sets, so entities
        /// loaded through one context are not visible through another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new PriceListDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the entity set operations for this context.
        /// </summary>
        internal sealed class PriceListDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers each entity type this context can hold, along with the changes the client
            /// may make to it. None keeps a set read-only, while Add, Edit and Remove enable those
            /// changes for a later SubmitChanges; a change outside the flags is refused by the set.
            /// </summary>
            public PriceListDomainContextEntityContainer()
            {
                // ActSidebar, Currency and CurrencySidebar only receive entities from loads and
                // cannot carry changes to submit.
                this.CreateEntitySet<ActSidebar>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // CurrencyForPriceList has no set property on the context and no query here
                // returns it. It is still registered, so code can reach its set through
                // EntityContainer.GetEntitySet.
                this.CreateEntitySet<CurrencyForPriceList>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencySidebar>(EntitySetOperations.None);
                // Customer allows Edit only: loaded customers may be changed and submitted, but
                // none can be added or removed through this context.
                this.CreateEntitySet<Customer>(EntitySetOperations.Edit);
                // EmpPriceGroup allows Add and Edit but not Remove. DeactivateEmpPriceGroup is the
                // shown way to act on an existing group by id.
                this.CreateEntitySet<EmpPriceGroup>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // EmpPriceGroupList allows Edit only, unlike EmpPriceGroup, which also allows Add.
                this.CreateEntitySet<EmpPriceGroupList>(EntitySetOperations.Edit);
                this.CreateEntitySet<EmpSidebar>(EntitySetOperations.None);
                this.CreateEntitySet<GetPriceDataSourceRefListResult>(EntitySetOperations.None);
                // GetPricelistCustomerAccessResult and GetPricelistDataSetupListResult are
                // registered with Edit, so rows returned by their queries can be changed and
                // submitted.
                this.CreateEntitySet<GetPricelistCustomerAccessResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetPricelistDataSetupListResult>(EntitySetOperations.Edit);
                // Job has no set property and no query here returns it. Registering it lets Job
                // entities be held in this container.
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                // Pricelist allows Edit and Remove but not Add. New price lists reach the server
                // through InsertPricelistWithSP or DuplicatePricelist instead.
                this.CreateEntitySet<Pricelist>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // PricelistCustomerAccess allows Add and Remove but not Edit. An existing entry
                // cannot be modified in place.
                this.CreateEntitySet<PricelistCustomerAccess>(EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<PricelistForCustomer>(EntitySetOperations.None);
                this.CreateEntitySet<PriceListGridSource>(EntitySetOperations.Edit);
                this.CreateEntitySet<PriorityList>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                // SetupInvoiceTitle is the only type registered with all three operations.
                // MultiDeleteSetupInvoiceTitle offers a separate bulk removal that bypasses the
                // set.
                this.CreateEntitySet<SetupInvoiceTitle>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // SetupInvoiceTitleView allows Edit only, so changes to loaded views can be
                // submitted, but views cannot be added or removed.
                this.CreateEntitySet<SetupInvoiceTitleView>(EntitySetOperations.Edit);
            }
        }
    }
}
