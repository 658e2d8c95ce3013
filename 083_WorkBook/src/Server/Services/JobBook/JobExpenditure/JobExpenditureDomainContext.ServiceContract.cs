/*
 * Declares the WCF service contract that the partial DomainContext uses to reach the server-side
 * JobExpenditureDomainService, with one asynchronous Begin/End method pair per remote operation. A
 * call starts with a Begin method, which sends the arguments and returns an IAsyncResult. The
 * matching End method, given that same IAsyncResult, returns the reply or throws. Query operations
 * hand back QueryResult wrappers of entity types, invoke operations return plain values, arrays or
 * nothing, and SubmitChanges carries a change set both ways. Every operation declares
 * DomainServiceFault as its fault type, and every operation that returns a QueryResult is also
 * marked WebGet so it can be requested over HTTP GET. The Action and ReplyAction strings name the
 * messages on the wire, so once their split pieces are joined they must stay exactly equal to the
 * server's.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.Services.JobBook.JobExpenditure;
    
    
    /// <summary>
    /// The domain context for the 'JobExpenditureDomainService' domain service.
    /// </summary>
    public sealed partial class JobExpenditureDomainContext : DomainContext {
        
        /// <summary>
        /// The 'IJobExpenditureDomainServiceContract' interface.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute]
        public interface IJobExpenditureDomainServiceContract {
            
            /// <summary>
            /// The 'CancelJobMoveExcute' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/CancelJobMoveExcute", ReplyAction="http://tempuri.org/JobExpenditureDomainService/CancelJobMoveExcuteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/CancelJobMoveExcuteDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelJobMoveExcute(System.Nullable<int> sessionNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Begin sends a nullable session number, so null is a legal argument as well as any
            /// int, and End returns the int the server computes. End must receive the IAsyncResult
            /// produced by this Begin, not one from another operation. A server error surfaces as a
            /// FaultException carrying DomainServiceFault, thrown when End is called rather than by
            /// Begin.
            /// </summary>
            int EndCancelJobMoveExcute(System.IAsyncResult result);

            /// <summary>
            /// The 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a raw byte array and returns a byte array. The operation has no WebGet
            /// attribute, so the array travels in the request body rather than in a query string,
            /// which keeps large inputs workable. Its argument is named data, and that name is part
            /// of the request message, so it must not be renamed on one side only.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// The 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the same data argument as the byte-returning conversion above, but End yields
            /// a string instead of a byte array. The two operations differ only in their Action
            /// names and return types, so swapping one for the other changes what End returns and
            /// what the server runs.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// The 'GetAct' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetAct", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetActResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetActDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query with no arguments beyond the callback and state, so its GET request carries
            /// no query-string values. End unwraps a QueryResult of Act records. Because the
            /// contract is asynchronous, the callback passed to Begin is where End should be
            /// called, and any DomainServiceFault is thrown there.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Act> EndGetAct(System.IAsyncResult result);

            /// <summary>
            /// The 'GetBasicSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Sends a string nameOrNumber and a bool throwException, and End returns a string.
            /// What the server does with throwException is decided on the server. On the client,
            /// any server error still arrives as an exception thrown from End, so callers must
            /// catch there whatever flag they pass. The fault Action is split across two literals
            /// that the compiler joins into a single name ending in DomainServiceFault.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// The 'GetCompanySetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the same nameOrNumber and throwException pair as the basic-setting call,
            /// preceded by an int compId that must always be supplied because it is not nullable.
            /// Parameter names form the request elements, so compId, nameOrNumber and
            /// throwException must keep the spellings the server expects.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// The 'GetCurrencies' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetCurrencies", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetCurrenciesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A parameterless query like GetAct, whose End returns a QueryResult of Currency
            /// records. Being WebGet, the request is a plain GET with no arguments. Because no
            /// filter can be passed, the result's contents are decided entirely by the server for
            /// each call.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Currency> EndGetCurrencies(System.IAsyncResult result);

            /// <summary>
            /// The 'GetCustomers' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetCustomers", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetCustomersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetCustomersDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomers(System.Nullable<int> jobId, bool allowOtherPostMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Sends a nullable jobId, which may be null, and a bool allowOtherPostMethod, which
            /// always needs a value. As a WebGet query, both travel in the query string. End
            /// returns GetVoucherMoveCustomerListResult rows, a type whose name does not follow the
            /// operation name. The same allowOtherPostMethod flag also appears on GetJobs, which
            /// returns GetVoucherMoveJobListResult rows.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetVoucherMoveCustomerListResult> EndGetCustomers(System.IAsyncResult result);

            /// <summary>
            /// The 'GetExternalPurchasesAll' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAll", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAllDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesAll(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unlike most job queries here, jobId is a plain int, so the caller cannot send null
            /// and must choose a value. End returns JobExpExtAllEnumTable records. This is the
            /// first of three GetExternalPurchases queries that share this single-argument shape
            /// and differ only in their Action names and result types.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobExpExtAllEnumTable> EndGetExternalPurchasesAll(System.IAsyncResult result);

            /// <summary>
            /// The 'GetExternalPurchasesSumByCategory' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCategory", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCategoryRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCatego" +
                "ryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesSumByCategory(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same single int jobId as GetExternalPurchasesAll, but End returns SumByCategoryValue
            /// records. When adding a similar query by copying this block, the operation name must
            /// change in all three Action strings and in both method names, or the message will
            /// reach the wrong server method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.SumByCategoryValue> EndGetExternalPurchasesSumByCategory(System.IAsyncResult result);

            /// <summary>
            /// The 'GetExternalPurchasesSumBySupplier' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplier", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplierR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplier" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesSumBySupplier(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The third GetExternalPurchases query, again taking one non-nullable int jobId. End
            /// returns SumBySupplierValue records. Apart from its names and result type it is
            /// identical to the two queries above, so a caller picks among the three only by which
            /// End it calls.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.SumBySupplierValue> EndGetExternalPurchasesSumBySupplier(System.IAsyncResult result);

            /// <summary>
            /// The 'GetICCalcJob' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetICCalcJob", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetICCalcJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetICCalcJobDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetICCalcJob(int currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a non-nullable int currentJobId, the same argument name used by GetJobICView,
            /// GetJobMatExpMoveMatTmp and JobGetOpenEntriesSP. End returns ICCalcJobResult records
            /// inside a QueryResult. The differing argument name, currentJobId versus jobId
            /// elsewhere, is part of the GET query string and must match the server.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.ICCalcJobResult> EndGetICCalcJob(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJob' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJob", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJob(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a single Job directly instead of a QueryResult, and carries no WebGet
            /// attribute, so it is sent like an invoke call rather than a GET query. For example,
            /// BeginGetJob(42, cb, state) returns an IAsyncResult ar. When cb runs with ar,
            /// EndGetJob(ar) yields the Job, and ar.AsyncState is the state object passed in. A
            /// null jobId is also accepted.
            /// </summary>
            WorkBook.Server.Services.JobBook.JobExpenditure.Job EndGetJob(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseAdvanced' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseAdvanced", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseAdvancedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseAdvancedDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseAdvanced(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes four nullable ints: jobId, currencyID, lCID and groupingType. Each may be null
            /// independently. GetJobExpenseSummary, GetJobExpenseSummary01 and
            /// GetJobExpenseSummaryPlanPriceCostFocus share this exact argument list, so the same
            /// values can feed any of them. End returns GetJobExpenseAdvancedResult rows.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseAdvancedResult> EndGetJobExpenseAdvanced(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseFinPostings01All' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings01All", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings01AllRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings01AllD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseFinPostings01All(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a required int jobId and two nullable DateTime bounds named fromDate and
            /// toDate, so either end of the range may be left as null. End returns
            /// GetJobExpenseFinPostings01AllResult rows. As a WebGet query, the dates are written
            /// into the query string, so they must serialize in the form the server expects.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseFinPostings01AllResult> EndGetJobExpenseFinPostings01All(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseFinPostings02AccountSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings02AccountSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings02AccountS" +
                "umResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseFinPostings02Accoun" +
                "tSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseFinPostings02AccountSum(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shares the argument list of the 01All postings query exactly: int jobId plus
            /// nullable fromDate and toDate. End returns GetJobExpenseFinPostings02AccountSumResult
            /// rows instead. The two calls are independent requests, and nothing in the contract
            /// fixes an order between them.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseFinPostings02AccountSumResult> EndGetJobExpenseFinPostings02AccountSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial00Sum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial00Sum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial00SumRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial00SumDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial00Sum(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJob and nullable fromDate and toDate. This is the same shape as
            /// the other two 00Sum operations for time entries and external purchases. The other
            /// Material queries instead take a nullable jobId, a currencyID and an endDate. Because
            /// parameter names appear on the wire, these differences cannot be unified on the
            /// client alone.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial00SumResult> EndGetJobExpenseMaterial00Sum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial01All' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial01All", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial01AllRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial01AllD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial01All(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes nullable jobId, currencyID, fromDate and endDate, the four-argument shape
            /// shared by the remaining Material, PurchaseOrder, TimeEntry and ExternalPurchase
            /// queries. Every one of the four may be null. End returns
            /// GetJobExpenseMaterial01AllResult rows wrapped in a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial01AllResult> EndGetJobExpenseMaterial01All(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial02DateSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial02DateSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial02DateSumRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial02DateSum" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial02DateSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same nullable jobId, currencyID, fromDate and endDate arguments as the 01All
            /// material query, with End returning GetJobExpenseMaterial02DateSumResult rows. Only
            /// the Action name and result type distinguish it from its siblings, so a caller can
            /// reuse one set of filter values across all of them.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial02DateSumResult> EndGetJobExpenseMaterial02DateSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial03ActivitySum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial03ActivitySum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial03ActivitySu" +
                "mResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial03Activit" +
                "ySumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial03ActivitySum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Again the nullable jobId, currencyID, fromDate and endDate arguments, with
            /// GetJobExpenseMaterial03ActivitySumResult rows returned. The ReplyAction literal is
            /// split mid-word across two strings. Only the joined text matters, so any edit must
            /// keep the pieces concatenating to the server's reply name.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial03ActivitySumResult> EndGetJobExpenseMaterial03ActivitySum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial04EmployeeSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial04EmployeeSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial04EmployeeS" +
                "umResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial04Employee" +
                "SumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial04EmployeeSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the shared four nullable filter arguments and returns
            /// GetJobExpenseMaterial04EmployeeSumResult rows. As with every operation in the
            /// contract, a server error is not returned as a value. It is raised as a
            /// DomainServiceFault-based exception when End is called.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial04EmployeeSumResult> EndGetJobExpenseMaterial04EmployeeSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseMaterial05MaterialTypeSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial05MaterialTypeSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial05MaterialT" +
                "ypeSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseMaterial05Materi" +
                "alTypeSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseMaterial05MaterialTypeSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the shared four nullable filter arguments and returns
            /// GetJobExpenseMaterial05MaterialTypeSumResult rows. It is the last of the Material
            /// queries in this contract. Each of them is a separate round trip, so loading several
            /// views issues one request per operation called.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial05MaterialTypeSumResult> EndGetJobExpenseMaterial05MaterialTypeSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpensePurchaseOrder01All' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpensePurchaseOrder01All", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpensePurchaseOrder01AllR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpensePurchaseOrder01A" +
                "llDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpensePurchaseOrder01All(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The only purchase-order query in the contract. It takes the shared nullable jobId,
            /// currencyID, fromDate and endDate and returns GetJobExpensePurchaseOrder01AllResult
            /// rows. Passing null for all four is legal at the contract level, and how the server
            /// treats that is up to the server.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpensePurchaseOrder01AllResult> EndGetJobExpensePurchaseOrder01All(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseSummary' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummary", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummaryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummaryDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseSummary(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes nullable jobId, currencyID, lCID and groupingType, the same four arguments as
            /// GetJobExpenseAdvanced, and returns GetJobExpenseSummaryResult rows. The two use
            /// different Action names, so they reach different server methods even when called with
            /// identical arguments.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseSummaryResult> EndGetJobExpenseSummary(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseSummary01' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummary01", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummary01Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummary01Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseSummary01(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same four nullable arguments as GetJobExpenseSummary, but End returns
            /// GetJobExpenseSummary01Result rows, a distinct type. The ReplyAction here is built
            /// from a literal followed by an empty string, which concatenates to the first piece
            /// unchanged.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseSummary01Result> EndGetJobExpenseSummary01(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseSummaryPlanPriceCostFocus' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummaryPlanPriceCostFocus", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummaryPlanPriceCos" +
                "tFocusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseSummaryPlanPriceC" +
                "ostFocusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseSummaryPlanPriceCostFocus(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The last of the four operations that take jobId, currencyID, lCID and groupingType,
            /// all nullable. End returns GetJobExpenseSummaryPlanPriceCostFocusResult rows. Because
            /// Begin only starts the request, the result is available only inside or after the
            /// callback, through End.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseSummaryPlanPriceCostFocusResult> EndGetJobExpenseSummaryPlanPriceCostFocus(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry00Sum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry00Sum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry00SumR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry00Su" +
                "mDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry00Sum(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJob, which cannot be null, and nullable fromDate and toDate,
            /// matching the Material and ExternalPurchase 00Sum queries. The other TimeEntry
            /// queries use the four-argument nullable form with endDate, so the two groups need
            /// different argument sets from the caller.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry00SumResult> EndGetJobExpenseTimeEntry00Sum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry01All' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry01All", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry01AllR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry01A" +
                "llDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry01All(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// First of the four-argument TimeEntry queries: nullable jobId, currencyID, fromDate
            /// and endDate. End returns GetJobExpenseTimeEntry01AllResult rows. Every TimeEntry
            /// query listed after it repeats this argument list and changes only the Action names
            /// and result type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry01AllResult> EndGetJobExpenseTimeEntry01All(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry02ActivitySum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry02ActivitySum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry02Activit" +
                "ySumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry02Acti" +
                "vitySumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry02ActivitySum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry02ActivitySumResult rows. Like the other WebGet queries, its
            /// inputs go into the URL, so a request is bounded by the server's allowed query-string
            /// size rather than by body size.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry02ActivitySumResult> EndGetJobExpenseTimeEntry02ActivitySum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry03EmployeeSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry03EmployeeSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry03Employe" +
                "eSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry03Empl" +
                "oyeeSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry03EmployeeSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry03EmployeeSumResult rows. The fault Action joins two literals
            /// that split the word Employee, and that joined value must equal what the server emits
            /// for its faults to map to DomainServiceFault.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry03EmployeeSumResult> EndGetJobExpenseTimeEntry03EmployeeSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry05EmployeeShare' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry05EmployeeShare", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry05Employe" +
                "eShareResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry05Empl" +
                "oyeeShareDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry05EmployeeShare(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry05EmployeeShareResult rows. Operations are identified by their
            /// Action strings, not by their order in this interface, so their numbering and
            /// placement do not affect which server method runs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry05EmployeeShareResult> EndGetJobExpenseTimeEntry05EmployeeShare(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry06MonthSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry06MonthSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry06MonthS" +
                "umResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry06Month" +
                "SumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry06MonthSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry06MonthSumResult rows. The same asyncState passed to Begin is
            /// available from the IAsyncResult's AsyncState property, which lets one callback tell
            /// concurrent calls apart.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry06MonthSumResult> EndGetJobExpenseTimeEntry06MonthSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry07EmployeeMonthSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry07EmployeeMonthSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry07Employe" +
                "eMonthSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry07Empl" +
                "oyeeMonthSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry07EmployeeMonthSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry07EmployeeMonthSumResult rows. Its Action name and its method
            /// names must stay in step. Renaming only the C# method while the attribute still names
            /// the old operation keeps the call wired to the server's old name.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry07EmployeeMonthSumResult> EndGetJobExpenseTimeEntry07EmployeeMonthSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry08TaskSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry08TaskSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry08TaskSu" +
                "mResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry08TaskS" +
                "umDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry08TaskSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry08TaskSumResult rows. The task list query further down uses
            /// the same four arguments but returns a different result type,
            /// GetJobExpenseTimeEntry13TaskListResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry08TaskSumResult> EndGetJobExpenseTimeEntry08TaskSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry09CompanySum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry09CompanySum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry09Company" +
                "SumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry09Comp" +
                "anySumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry09CompanySum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry09CompanySumResult rows. Each Begin call opens its own
            /// request, so issuing several TimeEntry queries at once runs them concurrently, and
            /// their callbacks may arrive in any order.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry09CompanySumResult> EndGetJobExpenseTimeEntry09CompanySum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry11PriceAndExpenseOnActivit" +
                "ySum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry11PriceAndExpenseOnActivit" +
                "ySumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry11Price" +
                "AndExpenseOnActivitySumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult rows. Both its Action and
            /// ReplyAction are split mid-word across two literals, and the compiler joins each into
            /// one string before WCF reads the attribute.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult> EndGetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry12EditViewSettings' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry12EditViewSettings", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry12EditVie" +
                "wSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry12EditV" +
                "iewSettingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry12EditViewSettings(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry12EditViewSettingsResult rows inside a QueryResult. Even
            /// though the name mentions settings, it is declared exactly like the data queries
            /// around it, as a WebGet query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry12EditViewSettingsResult> EndGetJobExpenseTimeEntry12EditViewSettings(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry13TaskList' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry13TaskList", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry13TaskLi" +
                "stResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry13Task" +
                "ListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry13TaskList(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shared nullable jobId, currencyID, fromDate and endDate. End returns
            /// GetJobExpenseTimeEntry13TaskListResult rows. Compared with the 08TaskSum query, the
            /// arguments are identical and only the Action names and result type differ.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry13TaskListResult> EndGetJobExpenseTimeEntry13TaskList(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpenseTimeEntry14DepartmentSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry14DepartmentSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry14Depart" +
                "mentSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpenseTimeEntry14Depar" +
                "tmentSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenseTimeEntry14DepartmentSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The last TimeEntry query, with the shared nullable jobId, currencyID, fromDate and
            /// endDate. End returns GetJobExpenseTimeEntry14DepartmentSumResult rows. Like every
            /// QueryResult operation in the contract, it carries WebGet alongside its
            /// OperationContract and FaultContract attributes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseTimeEntry14DepartmentSumResult> EndGetJobExpenseTimeEntry14DepartmentSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpExternalPurchase00Sum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase00Sum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase00SumR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase00Su" +
                "mDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpExternalPurchase00Sum(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJob and nullable fromDate and toDate, the same shape as the
            /// Material and TimeEntry 00Sum operations. End returns
            /// GetJobExpExternalPurchase00SumResult rows. The other GetJobExpExternalPurchase
            /// queries switch to nullable jobId, currencyID, fromDate and endDate.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase00SumResult> EndGetJobExpExternalPurchase00Sum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpExternalPurchase01All' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase01All", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase01AllR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase01A" +
                "llDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpExternalPurchase01All(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the four nullable arguments jobId, currencyID, fromDate and endDate. End
            /// returns GetJobExpExternalPurchase01AllResult rows. This family is separate from the
            /// GetExternalPurchases queries above, which take a single int jobId and return other
            /// types.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase01AllResult> EndGetJobExpExternalPurchase01All(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpExternalPurchase02CreditorSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase02CreditorSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase02Credito" +
                "rSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase02Cr" +
                "editorSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpExternalPurchase02CreditorSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the four nullable filter arguments. End returns
            /// GetJobExpExternalPurchase02CreditorSumResult rows. Its faults use the same
            /// DomainServiceFault name and DomainServices namespace as every other operation, so
            /// one catch path on the client covers them all.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase02CreditorSumResult> EndGetJobExpExternalPurchase02CreditorSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpExternalPurchase03ActivitySum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase03ActivitySum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase03Activi" +
                "tySumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase03Act" +
                "ivitySumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpExternalPurchase03ActivitySum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the four nullable filter arguments. End returns
            /// GetJobExpExternalPurchase03ActivitySumResult rows. Like the Material and TimeEntry
            /// activity sums, it is a separate server operation, so the results of one cannot be
            /// read from another's call.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase03ActivitySumResult> EndGetJobExpExternalPurchase03ActivitySum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobExpExternalPurchase04MonthSum' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase04MonthSum", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase04MonthS" +
                "umResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpExternalPurchase04Mont" +
                "hSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpExternalPurchase04MonthSum(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Uses the four nullable filter arguments. End returns
            /// GetJobExpExternalPurchase04MonthSumResult rows. The ReplyAction and fault Action
            /// split the word Month at different places, and only the joined strings reach WCF.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase04MonthSumResult> EndGetJobExpExternalPurchase04MonthSum(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobICView' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobICView", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobICViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobICViewDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobICView(int currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJobId and returns JobICView records in a QueryResult. The
            /// argument cannot be null. The sibling GetICCalcJob uses the same argument name and
            /// type, so one job id value can drive both queries.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobICView> EndGetJobICView(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobInvoiceHeaderList' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobInvoiceHeaderList", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobInvoiceHeaderListResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobInvoiceHeaderListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceHeaderList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a non-nullable int jobId and returns JobInvoiceHeaderList records. The result
            /// type name is singular even though a QueryResult can hold any number of records,
            /// including none, so callers should iterate rather than assume a single row.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobInvoiceHeaderList> EndGetJobInvoiceHeaderList(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobMatExpMoveMatTmp' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobMatExpMoveMatTmp", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobMatExpMoveMatTmpRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobMatExpMoveMatTmpDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatExpMoveMatTmp(int currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJobId and returns JobMatExpMoveMatTmp records. This is the same
            /// entity type that JobMatExpMoveMatSelect returns, so both queries yield rows of one
            /// shape, though they are sent to different server methods with different arguments.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobMatExpMoveMatTmp> EndGetJobMatExpMoveMatTmp(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobReqListByJobId' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobReqListByJobId", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobReqListByJobIdRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobReqListByJobIdDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqListByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a non-nullable int jobId and returns JobReqList records.
            /// GetJobReqListSumByJobId has the same single argument. SetJobReqStatus, further down,
            /// is the contract's operation that sends a set of request ids together with a status
            /// id.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobReqList> EndGetJobReqListByJobId(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobReqListSumByJobId' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobReqListSumByJobId", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobReqListSumByJobIdRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobReqListSumByJobIdDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqListSumByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same int jobId argument as GetJobReqListByJobId, but End returns JobReqListSum
            /// records. The two are independent calls, so a screen showing both issues two requests
            /// and must handle each callback separately.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobReqListSum> EndGetJobReqListSumByJobId(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobs' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobs", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobs(System.Nullable<int> custId, System.Nullable<int> jobID, bool allowOtherPostMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes nullable custId and jobID and a required bool allowOtherPostMethod. End
            /// returns GetVoucherMoveJobListResult rows. The argument is spelled jobID here rather
            /// than jobId, and since parameter names form the query-string keys, this casing must
            /// match the server.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetVoucherMoveJobListResult> EndGetJobs(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobs1' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobs1", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobs1Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobs1DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobs1(System.Nullable<int> companyId, System.Nullable<int> jobID, System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes nullable companyId, jobID and ressId, and returns Job records in a
            /// QueryResult. This is the same Job type that GetJob returns singly. GetJobs2 adds one
            /// more nullable argument to this list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Job> EndGetJobs1(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobs2' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobs2", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobs2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobs2DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobs2(System.Nullable<int> companyId, System.Nullable<int> jobID, System.Nullable<int> ressId, System.Nullable<int> postMethodExt, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same nullable companyId, jobID and ressId as GetJobs1, plus a nullable
            /// postMethodExt. Its result is also QueryResult of Job. The two are distinct
            /// operations, so passing null for postMethodExt here is not guaranteed to match a
            /// GetJobs1 call.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Job> EndGetJobs2(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobValuation' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobValuation", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobValuationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobValuationDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobValuation(System.Nullable<int> currentJob, int valuationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable currentJob and a required int valuationId, and returns JobValuation
            /// records. GetJobValuationHistory begins with the same two arguments and then adds
            /// refRefId and costType.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobValuation> EndGetJobValuation(System.IAsyncResult result);

            /// <summary>
            /// The 'GetJobValuationHistory' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobValuationHistory", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobValuationHistoryResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobValuationHistoryDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobValuationHistory(System.Nullable<int> currentJob, int valuationId, System.Nullable<int> refRefId, System.Nullable<int> costType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes nullable currentJob, required int valuationId, and nullable refRefId and
            /// costType. End returns JobValuationHistory records. Only valuationId among the four
            /// must always carry a value, because it is the one non-nullable int.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobValuationHistory> EndGetJobValuationHistory(System.IAsyncResult result);

            /// <summary>
            /// The 'GetMaterials' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetMaterials", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetMaterialsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetMaterialsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterials(int whatType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a single int whatType and returns wbMat records. The values whatType accepts
            /// are set by the server. The contract only fixes that the argument is a non-nullable
            /// int placed in the GET query string.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.wbMat> EndGetMaterials(System.IAsyncResult result);

            /// <summary>
            /// The 'GetMessageByID' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int messageID and returns a string directly, not a QueryResult. There is no
            /// WebGet attribute, so it is sent as an invoke call. GetMessageByIDWithLcid takes the
            /// same id plus a second int.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// The 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDWithLcidRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same int messageID as GetMessageByID plus a required int lcid, returning a string.
            /// These are two separately named operations with their own Actions rather than an
            /// overload, since WCF needs a unique Action for each method.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// The 'GetNonPostedJobExpenditures' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetNonPostedJobExpenditures", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetNonPostedJobExpenditur" +
                "esResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetNonPostedJobExpendituresD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNonPostedJobExpenditures(System.DateTime inputDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a non-nullable DateTime inputDate, so null cannot be sent. A DateTime left at
            /// its default value is sent as DateTime.MinValue. End returns
            /// GetNonPostedJobExpendituresResult rows.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetNonPostedJobExpendituresResult> EndGetNonPostedJobExpenditures(System.IAsyncResult result);

            /// <summary>
            /// The 'GetPricelist' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetPricelist", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetPricelistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetPricelistDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPricelist(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A parameterless WebGet query returning Pricelist records. Like GetAct, GetCurrencies
            /// and GetRess, it carries no filter, so repeated calls differ only in what the server
            /// currently holds.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Pricelist> EndGetPricelist(System.IAsyncResult result);

            /// <summary>
            /// The 'GetResourceSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetResourceSettingRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes two required ints, resourceId and settingId, and returns a string. Like the
            /// other setting calls, it is an invoke operation without WebGet, and a server error
            /// arrives as an exception from End instead of a returned value.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// The 'GetRess' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetRess", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetRessDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A parameterless query returning Ress records in a QueryResult. Its Action and fault
            /// Action follow the same naming as every other operation, with the operation name
            /// followed by Response or DomainServiceFault.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.Ress> EndGetRess(System.IAsyncResult result);

            /// <summary>
            /// The 'GetTimeRegApproverList' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegApproverList", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetTimeRegApproverListRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegApproverListDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegApproverList(int recordId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int recordId and returns GetTimeRegApproverListResult rows. GetTimeRegLog
            /// and GetTimeRegMoveLogView take the same single recordId, so one id can be used to
            /// fetch all three views, each in its own request.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.GetTimeRegApproverListResult> EndGetTimeRegApproverList(System.IAsyncResult result);

            /// <summary>
            /// The 'GetTimeRegLog' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegLog", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetTimeRegLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegLogDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegLog(int recordId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the same int recordId as the approver-list query and returns TimeRegLog
            /// records. The QueryResult may contain any number of rows, including zero, so callers
            /// should not assume there is a first row.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.TimeRegLog> EndGetTimeRegLog(System.IAsyncResult result);

            /// <summary>
            /// The 'GetTimeRegMoveLogView' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegMoveLogView", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetTimeRegMoveLogViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetTimeRegMoveLogViewDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegMoveLogView(int recordId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int recordId and returns TimeRegMoveLogView records. Its fault Action joins
            /// two literals that split the word Service, and the joined string must equal the
            /// server's.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.TimeRegMoveLogView> EndGetTimeRegMoveLogView(System.IAsyncResult result);

            /// <summary>
            /// The 'GetValuationForInvoice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetValuationForInvoice", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetValuationForInvoiceRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetValuationForInvoiceDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetValuationForInvoice(System.Nullable<int> currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable currentJob and returns a single int, not a QueryResult. It has no
            /// WebGet attribute. GetValuationOverview takes the same argument but is a WebGet query
            /// returning JobValuationOverview records.
            /// </summary>
            int EndGetValuationForInvoice(System.IAsyncResult result);

            /// <summary>
            /// The 'GetValuationOverview' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetValuationOverview", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetValuationOverviewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetValuationOverviewDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetValuationOverview(System.Nullable<int> currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable currentJob and returns JobValuationOverview records. It shares its
            /// argument with GetValuationForInvoice, but the two differ in transport, WebGet query
            /// versus invoke call, and in return shape, so they are not interchangeable.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobValuationOverview> EndGetValuationOverview(System.IAsyncResult result);

            /// <summary>
            /// The 'GetValuationSummaryDataSet' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetValuationSummaryDataSet", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetValuationSummaryDataSetRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetValuationSummaryDataSet" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetValuationSummaryDataSet(int valuationId, int calcLevel, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes two required ints, valuationId and calcLevel, and returns
            /// JobValuationSummaryDataSetResult rows. The accepted values of calcLevel are decided
            /// by the server. The contract only requires that both arguments are present.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobValuationSummaryDataSetResult> EndGetValuationSummaryDataSet(System.IAsyncResult result);

            /// <summary>
            /// The 'GetVendInvDtlMoveDtls' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetVendInvDtlMoveDtls", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetVendInvDtlMoveDtlsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetVendInvDtlMoveDtlsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvDtlMoveDtls(int sessionNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int sessionNum that must have a value. CancelJobMoveExcute and
            /// JobVouchMoveExecute accept a nullable sessionNum. A value taken from one of those
            /// calls must therefore be unwrapped before it is passed here. End returns
            /// VendInvDtlMoveDtl records.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.VendInvDtlMoveDtl> EndGetVendInvDtlMoveDtls(System.IAsyncResult result);

            /// <summary>
            /// The 'IsValidUserToEnableAllowCheckBox' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/IsValidUserToEnableAllowCheckBox", ReplyAction="http://tempuri.org/JobExpenditureDomainService/IsValidUserToEnableAllowCheckBox" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/IsValidUserToEnableAllowCheckBo" +
                "xDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsValidUserToEnableAllowCheckBox(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int jobId and returns a bool directly. Because End throws on a server fault
            /// instead of returning false, a caller that treats any failure as false must catch the
            /// exception itself.
            /// </summary>
            bool EndIsValidUserToEnableAllowCheckBox(System.IAsyncResult result);

            /// <summary>
            /// The 'JobGetOpenEntriesSP' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobGetOpenEntriesSP", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobGetOpenEntriesSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobGetOpenEntriesSPDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobGetOpenEntriesSP(int currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJobId and returns JobGetOpenEntriesResult rows. Unlike the other
            /// operations whose names end in SP, this one is a WebGet query, so its argument
            /// travels in the query string.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobGetOpenEntriesResult> EndJobGetOpenEntriesSP(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpDeleteSP' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpDeleteSP", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpDeleteSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpDeleteSPDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpDeleteSP(System.Collections.Generic.IEnumerable<int> matIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Sends a sequence of int matIds and returns nothing, so finishing End without an
            /// exception is the only sign of success. The sequence is serialized into the request
            /// message as a list, and an empty sequence is still a valid argument at the contract
            /// level.
            /// </summary>
            void EndJobMatExpDeleteSP(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpMoveMatCleanup' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatCleanup", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatCleanupRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatCleanupDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpMoveMatCleanup(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int jobId and returns nothing. It is one of several JobMatExpMoveMat
            /// operations: Select and GetJobMatExpMoveMatTmp read rows, SetData returns an int,
            /// Execute and ShowPreviousMovedRecords return nothing, and Cleanup returns nothing.
            /// </summary>
            void EndJobMatExpMoveMatCleanup(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpMoveMatExecute' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatExecute", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatExecuteRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatExecuteDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpMoveMatExecute(int jobId, System.Nullable<System.DateTime> moveDate, System.Nullable<int> moveToJobId, string explantion, bool totalSumMove, bool updateSalePrice, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a required int jobId, a nullable moveDate and moveToJobId, a string
            /// explantion, and two required bools, totalSumMove and updateSalePrice. It returns
            /// nothing. The bools must always be given, while the date and target job may be null
            /// at the contract level.
            /// </summary>
            void EndJobMatExpMoveMatExecute(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpMoveMatSelect' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSelect", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSelectResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSelectDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpMoveMatSelect(int jobId, bool check, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int jobId and a bool check, and returns JobMatExpMoveMatTmp records. Being
            /// WebGet, both values go into the query string. GetJobMatExpMoveMatTmp returns the
            /// same entity type from a single currentJobId argument.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditure.JobMatExpMoveMatTmp> EndJobMatExpMoveMatSelect(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpMoveMatSetData' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSetData", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSetDataResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatSetDataDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpMoveMatSetData(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int jobId and returns an int. As an invoke operation without WebGet, it
            /// goes in the request body. The meaning of the returned number is set by the server,
            /// since the contract only declares its type.
            /// </summary>
            int EndJobMatExpMoveMatSetData(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatExpMoveMatShowPreviousMovedRecords' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatShowPreviousMo" +
                "vedRecords", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatShowPreviousMo" +
                "vedRecordsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatExpMoveMatShowPrev" +
                "iousMovedRecordsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpMoveMatShowPreviousMovedRecords(int currentJob, System.Nullable<bool> isCheck, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJob and a nullable bool isCheck, and returns nothing. Passing
            /// null for isCheck is allowed, unlike the required bool check on
            /// JobMatExpMoveMatSelect.
            /// </summary>
            void EndJobMatExpMoveMatShowPreviousMovedRecords(System.IAsyncResult result);

            /// <summary>
            /// The 'JobMatRegAdd2JobSP' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobMatRegAdd2JobSP", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobMatRegAdd2JobSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobMatRegAdd2JobSPDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatRegAdd2JobSP(System.Nullable<int> jobId, System.Nullable<int> matId, System.Nullable<System.DateTime> matDate, decimal qty, string matDescription, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable jobId, matId and matDate, a required decimal qty and a string
            /// matDescription, and returns nothing. Because qty is not nullable, a caller always
            /// sends some quantity. A decimal left at its default sends zero.
            /// </summary>
            void EndJobMatRegAdd2JobSP(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationAddNonExpense' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationAddNonExpense", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationAddNonExpenseResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationAddNonExpenseDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationAddNonExpense(int valuationId, System.Nullable<int> sourceId, int activityId, System.Nullable<System.DateTime> costDate, string valuationComment, System.Nullable<decimal> valuationValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a required valuationId and activityId, nullable sourceId, costDate and
            /// valuationValue, and a string valuationComment, and returns an int. The non-nullable
            /// and nullable arguments alternate, so argument order in Begin must be followed
            /// carefully when calling it.
            /// </summary>
            int EndJobValuationAddNonExpense(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationAddRecords' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationAddRecords", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationAddRecordsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationAddRecordsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationAddRecords(int valuationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int valuationId and returns nothing. Like the other valuation commands,
            /// Approve, ApproveRevoke and Delete, its only feedback is whether End completes or
            /// throws a DomainServiceFault-based exception.
            /// </summary>
            void EndJobValuationAddRecords(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationApprove' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationApprove", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationApproveDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationApprove(int valuationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int valuationId and returns nothing. JobValuationApproveRevoke has the
            /// identical signature, so the two differ only in their Action names. Calling the wrong
            /// Begin/End pair sends the other operation without any type error.
            /// </summary>
            void EndJobValuationApprove(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationApproveRevoke' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationApproveRevoke", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationApproveRevokeResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationApproveRevoke" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationApproveRevoke(int valuationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int valuationId and returns nothing. Its ReplyAction ends in a literal
            /// followed by an empty string, which joins to the first piece unchanged.
            /// </summary>
            void EndJobValuationApproveRevoke(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationCreate' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationCreate", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationCreateDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationCreate(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate, int recordScope, int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int currentJob, nullable fromDate and endDate, and two required ints,
            /// recordScope and typeId, and returns an int. Of all the valuation operations, it is
            /// the only one that takes a job and date range instead of a valuationId.
            /// </summary>
            int EndJobValuationCreate(System.IAsyncResult result);

            /// <summary>
            /// The 'JobValuationDelete' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobValuationDelete", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobValuationDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobValuationDeleteDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobValuationDelete(int valuationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes an int valuationId and returns nothing. The contract does not link it to
            /// JobValuationCreate. Any ordering among create, add, approve and delete calls is
            /// enforced by the server, and a refused call shows up as a fault from End.
            /// </summary>
            void EndJobValuationDelete(System.IAsyncResult result);

            /// <summary>
            /// The 'JobVouchMoveExecute' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobVouchMoveExecute", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobVouchMoveExecuteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobVouchMoveExecuteDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobVouchMoveExecute(System.Nullable<int> sessionNum, System.Nullable<int> jobIdNew, System.DateTime postDate, string comment, System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable sessionNum and jobIdNew, a required DateTime postDate, a string
            /// comment and a nullable reqId, and returns nothing. Since postDate cannot be null, a
            /// caller always supplies a date, and a default DateTime sends DateTime.MinValue.
            /// </summary>
            void EndJobVouchMoveExecute(System.IAsyncResult result);

            /// <summary>
            /// The 'JobVouchMovePrepare' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/JobVouchMovePrepare", ReplyAction="http://tempuri.org/JobExpenditureDomainService/JobVouchMovePrepareResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/JobVouchMovePrepareDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobVouchMovePrepare(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable jobId and returns an int array, the only operation in the contract
            /// that returns one. The array arrives whole in the reply, and its length and contents
            /// are whatever the server sends, possibly none.
            /// </summary>
            int[] EndJobVouchMovePrepare(System.IAsyncResult result);

            /// <summary>
            /// The 'SetJobReqStatus' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/SetJobReqStatus", ReplyAction="http://tempuri.org/JobExpenditureDomainService/SetJobReqStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/SetJobReqStatusDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetJobReqStatus(int userId, System.Collections.Generic.IEnumerable<int> reqIds, int newStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a required int userId, a sequence of int reqIds and a required int
            /// newStatusId, and returns nothing. The ids are sent as a list in the message body.
            /// One call therefore carries all of them in a single request instead of one request
            /// per id.
            /// </summary>
            void EndSetJobReqStatus(System.IAsyncResult result);

            /// <summary>
            /// The 'UpdateDirtyJobs' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/UpdateDirtyJobs", ReplyAction="http://tempuri.org/JobExpenditureDomainService/UpdateDirtyJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/UpdateDirtyJobsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateDirtyJobs(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a nullable jobId and returns nothing, so null is a legal argument. Like the
            /// other void operations, a caller learns about failure only from the exception End
            /// throws.
            /// </summary>
            void EndUpdateDirtyJobs(System.IAsyncResult result);

            /// <summary>
            /// The 'SubmitChanges' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobExpenditureDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Sends a sequence of ChangeSetEntry items and receives a sequence of ChangeSetEntry
            /// items back. It is the only operation here that exchanges change sets rather than
            /// plain arguments. The returned entries are the server's reply to the set that was
            /// sent, not a copy kept on the client. Faults use the same DomainServiceFault contract
            /// as every other operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
