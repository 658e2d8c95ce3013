/*
 * Declares the WCF service contract through which the JobInvoiceDomainContext reaches its invoice
 * domain service. Each server operation appears as a Begin/End pair in the asynchronous
 * programming model. A call starts with Begin, which takes the operation's arguments plus a
 * callback and a state object. It finishes by passing the IAsyncResult that Begin returned to the
 * matching End, which yields the reply or throws. Operations marked WebGet return QueryResult
 * collections of entity types; the others return scalars, strings, arrays, one result class or
 * nothing. Every operation names DomainServiceFault as its fault type, and SubmitChanges carries
 * entity change sets to the service and back.
 */
namespace WorkBook.Server.Services.JobBook.Invoice {
    
    
    public sealed partial class JobInvoiceDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// ServiceContract is given no Name or Namespace, so WCF uses its defaults for the contract
        /// itself. Every operation below pins its own Action and ReplyAction strings, and those
        /// strings, not the interface or method names, are what the service matches a request and
        /// its reply against. The interface is nested and public inside the partial context class,
        /// so code that builds a channel for it refers to it through the context type.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobInvoiceDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern=true tells WCF to treat BeginAddSubInvoiceToMain and
            /// EndAddSubInvoiceToMain as one operation named AddSubInvoiceToMain. The name is the
            /// method name with the Begin prefix removed, and it must match the End method and the
            /// server's operation. All three ints are non-nullable, so every call sends a value for
            /// each; sending zero for an unknown id is the caller's choice, not something this
            /// contract rejects. The FaultContract lets a server error arrive as a typed
            /// DomainServiceFault instead of a generic fault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/AddSubInvoiceToMain", ReplyAction="http://tempuri.org/JobInvoiceDomainService/AddSubInvoiceToMainResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/AddSubInvoiceToMainDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddSubInvoiceToMain(int userId, int invoiceId, int addMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Must be called exactly once with the IAsyncResult from the matching Begin call,
            /// usually from inside the callback. If the reply has not yet arrived, End waits for
            /// it. If the service returned a DomainServiceFault, End throws a FaultException
            /// carrying that detail rather than returning an int. The contract fixes only the type
            /// of the integer, not its meaning.
            /// </summary>
            int EndAddSubInvoiceToMain(System.IAsyncResult result);
            
            /// <summary>
            /// invId is a nullable int, so a caller can send null as well as a number; how the
            /// service treats null is decided on the service side. The operation has no WebGet, so
            /// it goes out as a normal message post even though it carries only one small argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/ApproveExpensePostingChoice", ReplyAction="http://tempuri.org/JobInvoiceDomainService/ApproveExpensePostingChoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/ApproveExpensePostingChoiceDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveExpensePostingChoice(System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns nothing here, but it still has to be called. It is the only place where
            /// completion is observed and where a DomainServiceFault from the service is thrown. A
            /// caller that skips it never learns whether the call failed.
            /// </summary>
            void EndApproveExpensePostingChoice(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a non-nullable invoice id and replies with an int. The parameter name
            /// jobInvoiceId is part of the request message body, so renaming it here without the
            /// same change on the service side would leave the service unable to bind the argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/CancelApproval", ReplyAction="http://tempuri.org/JobInvoiceDomainService/CancelApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/CancelApprovalDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelApproval(int jobInvoiceId, System.AsyncCallback callback, object asyncState);
            
            int EndCancelApproval(System.IAsyncResult result);
            
            /// <summary>
            /// The operation name keeps the lowercase c, because WCF derives it by stripping Begin
            /// from the method name. The Action string, this Begin method and
            /// EndchangePaymentStatusSP must all agree on that exact spelling. Changing the case in
            /// only one of them breaks the pairing or the routing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/changePaymentStatusSP", ReplyAction="http://tempuri.org/JobInvoiceDomainService/changePaymentStatusSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/changePaymentStatusSPDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginchangePaymentStatusSP(int jobInvoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Follows the same End rules as the others. The int reply is deserialized from the
            /// response message, and a fault is raised here instead of a value being returned.
            /// </summary>
            int EndchangePaymentStatusSP(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a byte array and receives a byte array. With WCF's XML serialization, a byte[]
            /// travels base64-encoded inside a single message, so large inputs count in full
            /// against the binding's message size quotas in both directions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned array is a new array built from the reply message, not the array passed
            /// to Begin. The caller can change either one without affecting the other.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same byte[] input as ConvertTextBytesToUTF8 but is a separate operation
            /// with its own Action, and its reply is a string instead of bytes. The fault Action is
            /// split into two literals in the middle of a word. The + joins them into one constant,
            /// so the attribute stays valid; edits must keep the joined text exact.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the string form of the reply, or throws the DomainServiceFault raised by the
            /// service. A null reply is possible, because string is a reference type.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Carries ten data arguments in a fixed order before callback and asyncState. Most are
            /// nullable, so a caller may leave them unset. currencyID and
            /// settleCreditNotesOnFinalInvoice are plain int and bool, so they are always sent, as
            /// 0 and false if the caller passes defaults. Parameter names, including the odd casing
            /// of uID, form the request body, so renaming or reordering them would change the wire
            /// message.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/CreateNewInvoice", ReplyAction="http://tempuri.org/JobInvoiceDomainService/CreateNewInvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/CreateNewInvoiceDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewInvoice(System.Nullable<int> jobId, System.Nullable<int> uID, System.Nullable<int> invType, System.Nullable<System.DateTime> invDate, int currencyID, System.Nullable<int> langId, System.Nullable<bool> addInvOnAccount, System.Nullable<bool> doNotCapitalize, System.Nullable<int> correctionInvoiceId, bool settleCreditNotesOnFinalInvoice, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int reply is the only value the caller receives back from CreateNewInvoice. No
            /// entity comes with it, so anything else the caller needs about the new record has to
            /// be fetched with a separate query.
            /// </summary>
            int EndCreateNewInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Sends userId and invoiceId, both non-nullable, in that order. The order matters,
            /// because WCF writes the parameters into the message in declaration order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/DeleteAllJobInvoices", ReplyAction="http://tempuri.org/JobInvoiceDomainService/DeleteAllJobInvoicesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/DeleteAllJobInvoicesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllJobInvoices(int userId, int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns an int or throws. As with every End method here, calling it a second time
            /// with the same IAsyncResult is not part of the pattern.
            /// </summary>
            int EndDeleteAllJobInvoices(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and gets no value back. It is the counterpart in name to
            /// SelectAll further down, and both have the same signature shape, so swapping one call
            /// for the other compiles without complaint; check the operation name when editing call
            /// sites.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/DeSelectAll", ReplyAction="http://tempuri.org/JobInvoiceDomainService/DeSelectAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/DeSelectAllDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeSelectAll(System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Has to be called even though it returns nothing, so that completion is observed and
            /// any DomainServiceFault surfaces.
            /// </summary>
            void EndDeSelectAll(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two nullable ints and returns an int. It is a different operation from
            /// JobInvoiceCurrencyConvert lower down, which takes a non-nullable invoice id, a
            /// nullable currency and a bool and returns nothing. The two must not be confused when
            /// wiring up calls.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/ExecuteJobInvoiceCurrencyConvert", ReplyAction="http://tempuri.org/JobInvoiceDomainService/ExecuteJobInvoiceCurrencyConvertResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/ExecuteJobInvoiceCurrencyConvertDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExecuteJobInvoiceCurrencyConvert(System.Nullable<int> invoiceID, System.Nullable<int> currencyID, System.AsyncCallback callback, object asyncState);
            
            int EndExecuteJobInvoiceCurrencyConvert(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter names InvoiceId and InvoiceNumber are capitalised, unlike most others
            /// in this contract. Because parameter names are serialized as element names, that
            /// casing must be kept to stay in step with the service. InvoiceNumber is a string and
            /// may be sent as null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/FinalizeApproval", ReplyAction="http://tempuri.org/JobInvoiceDomainService/FinalizeApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/FinalizeApprovalDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinalizeApproval(int InvoiceId, string InvoiceNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns InvoiceFinalizeReturnClass from the Invoice sub-namespace, unlike the entity
            /// types, which live in the JobBook namespace. The reply is deserialized into a fresh
            /// instance, so that class must remain a data contract both sides agree on.
            /// </summary>
            WorkBook.Server.Services.JobBook.Invoice.InvoiceFinalizeReturnClass EndFinalizeApproval(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this as an operation that can be sent as an HTTP GET, with any
            /// arguments encoded in the request URL instead of a message body. This one takes no
            /// arguments, so only the callback and state are passed.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetAllCurrencies", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetAllCurrenciesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetAllCurrenciesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult wraps the returned Currency entities together with any included related
            /// entities and a total count. The caller reads the root results to get the list, which
            /// may contain no entities at all.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.Currency> EndGetAllCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for JobInvoiceType entities. It is distinct from
            /// GetJobInvoicesTypeList, which returns a different result type and must be chosen
            /// deliberately.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceType", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoiceTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceTypeDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoiceType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult may hold zero JobInvoiceType entities. That is a normal reply, not a
            /// fault, and callers must handle it.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoiceType> EndGetInvoiceType(System.IAsyncResult result);
            
            /// <summary>
            /// Both arguments are nullable, and because the operation is WebGet they travel in the
            /// URL. That includes the DateTime, so the date is turned into text for the query
            /// string rather than being placed in an XML body.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceCurr", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoiceCurrResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceCurrDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoiceCurr(System.Nullable<int> compId, System.Nullable<System.DateTime> invoiceDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields InvoiceCurr entities for the given company and date, wrapped in a
            /// QueryResult, or throws if the service faulted.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.InvoiceCurr> EndGetInvoiceCurr(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query returning CurrencyForCreateInvoice entities. It is
            /// separate from GetAllCurrencies, which returns Currency, so results of the two calls
            /// are not interchangeable types.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetAllCurrencyForNewInvoice", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetAllCurrencyForNewInvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetAllCurrencyForNewInvoiceDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCurrencyForNewInvoice(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entity type CurrencyForCreateInvoice is fixed by this signature. Changing it
            /// here without changing the service's reply would make the reply fail to deserialize.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.CurrencyForCreateInvoice> EndGetAllCurrencyForNewInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Named like a query but not marked WebGet, so it is sent as an invoke-style message
            /// and returns a plain string instead of a QueryResult. nameOrNumber and the
            /// throwException flag are passed through as given. Whatever the flag does happens on
            /// the service, and any fault still comes back through End.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a single string, and null is a valid value of that type.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query with one non-nullable int. Because it is WebGet, the id is written
            /// into the URL; the argument name invoiceID, with its capital D, becomes the query
            /// string key.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetBottomSummary", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetBottomSummaryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetBottomSummaryDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBottomSummary(int invoiceID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns BottomInvoiceResult entities in a QueryResult, even though the name suggests
            /// a single summary. Callers take what they need from the root results.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.BottomInvoiceResult> EndGetBottomSummary(System.IAsyncResult result);
            
            /// <summary>
            /// Returns wbStdDescriptions entities, the same entity type that GetPhaseList returns.
            /// Both queries deliver objects of one class, and only the operation called tells them
            /// apart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCommentList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCommentListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCommentListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCommentList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult of wbStdDescriptions may be empty, and the caller gets no error for
            /// that case.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.wbStdDescriptions> EndGetCommentList(System.IAsyncResult result);
            
            /// <summary>
            /// Not WebGet, so it goes as a message. It takes a non-nullable company id and returns
            /// a nullable int, so null is a reply the caller must be ready for.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCompanyCurrencyByCompanyID", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCompanyCurrencyByCompanyIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCompanyCurrencyByCompanyIDDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyCurrencyByCompanyID(int companyID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?, so a caller has to check HasValue before using the value. Reading
            /// Value on a null reply throws InvalidOperationException on the client.
            /// </summary>
            System.Nullable<int> EndGetCompanyCurrencyByCompanyID(System.IAsyncResult result);
            
            /// <summary>
            /// Has the same nameOrNumber and throwException pair as GetBasicSetting, preceded by a
            /// company id. It is a separate operation with its own Action, and the arguments are
            /// written in the order declared.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the setting as a string, possibly null, or throws the DomainServiceFault from
            /// the service.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for CustDebtor entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCustDebtors", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCustDebtorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCustDebtorsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustDebtors(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are CustDebtor entities. An empty result is returned as an empty
            /// collection inside the QueryResult, not as a fault.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.CustDebtor> EndGetCustDebtors(System.IAsyncResult result);
            
            /// <summary>
            /// Mirrors GetCompanyCurrencyByCompanyID but keyed by customer id. It sends a
            /// non-nullable int and gets a nullable int back.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCustomerCurrencyByCustID", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCustomerCurrencyByCustIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCustomerCurrencyByCustIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerCurrencyByCustID(int custID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A null reply is possible here as well, so callers check HasValue before using the
            /// value.
            /// </summary>
            System.Nullable<int> EndGetCustomerCurrencyByCustID(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by a non-nullable customer id. The argument name custId,
            /// lowercase d, is what appears in the URL, while the method name ends in CustId; the
            /// two spellings are independent.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetCustSettingByCustId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetCustSettingByCustIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetCustSettingByCustIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustSettingByCustId(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns CustSetting entities, possibly none, in a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.CustSetting> EndGetCustSettingByCustId(System.IAsyncResult result);
            
            /// <summary>
            /// Takes compId then custId, both non-nullable and both sent in the URL. Swapping the
            /// two arguments at a call site still compiles, because both are int, so argument order
            /// has to be checked by hand.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetDebtorList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetDebtorListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetDebtorListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDebtorList(int compId, int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields DebtorList entities for that company and customer pair, or throws.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.DebtorList> EndGetDebtorList(System.IAsyncResult result);
            
            /// <summary>
            /// Not WebGet. It sends jobID and userLCID, both non-nullable ints, and replies with a
            /// non-nullable int, so the caller always receives a number when the call succeeds.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetDefaultLanguageItem", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetDefaultLanguageItemResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetDefaultLanguageItemDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultLanguageItem(int jobID, int userLCID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int comes back directly, with no null case in the type.
            /// </summary>
            int EndGetDefaultLanguageItem(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query with a nullable job id in the URL. It returns JobInvoice entities,
            /// one of four queries in this contract that return that entity type, alongside
            /// GetJobInvoiceById, GetJobInvoiceList and GetJobInvoices.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetEliminationOfPartinvoice", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetEliminationOfPartinvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetEliminationOfPartinvoiceDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEliminationOfPartinvoice(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The JobInvoice entities here are the same class as those from the other JobInvoice
            /// queries, so client code cannot tell which query produced an entity from its type
            /// alone.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoice> EndGetEliminationOfPartinvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two nullable ints, an enum value and a locale id, and expects a string. Both
            /// may be null on the wire.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetEnumDescr", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetEnumDescrResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetEnumDescrDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEnumDescr(System.Nullable<int> enumVal, System.Nullable<int> lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the description string or throws. Null is a representable reply.
            /// </summary>
            string EndGetEnumDescr(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for InvoiceAccount entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceAccount", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoiceAccountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceAccountDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoiceAccount(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are InvoiceAccount entities, with zero entities a valid outcome.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.InvoiceAccount> EndGetInvoiceAccount(System.IAsyncResult result);
            
            /// <summary>
            /// The operation name GetInvoiceLineTypes differs from its entity type
            /// GetConsolidatedInvoiceLineInsertionTypeResult. Renaming the method changes the
            /// Action the service must match, while the entity type name is tied only to the
            /// reply's data contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceLineTypes", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoiceLineTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceLineTypesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoiceLineTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields GetConsolidatedInvoiceLineInsertionTypeResult entities wrapped in a
            /// QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.GetConsolidatedInvoiceLineInsertionTypeResult> EndGetInvoiceLineTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Takes debtorId first and custId second, whereas GetDebtorList puts a company id
            /// before the customer id. Both are ints, so the compiler will not catch a swap.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoicePerson", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoicePersonResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoicePersonDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoicePerson(int debtorId, int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns InvoicePerson entities for the debtor and customer pair, possibly none.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.InvoicePerson> EndGetInvoicePerson(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by a locale id that returns GetEnumListNewResult entities. The
            /// argument is the only input, so results depend on it alone from the client's side.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceTitles", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetInvoiceTitlesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetInvoiceTitlesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInvoiceTitles(int invoiceLCID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult carries GetEnumListNewResult entities, or End throws on a fault.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.GetEnumListNewResult> EndGetInvoiceTitles(System.IAsyncResult result);
            
            /// <summary>
            /// A non-WebGet call from a non-nullable job id to a non-nullable int. Unlike
            /// GetJobCurrencyByJobId, neither input nor reply can be null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobCompanyId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobCompanyIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobCompanyIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobCompanyId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int is returned directly with no null case.
            /// </summary>
            int EndGetJobCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Both the job id argument and the reply are nullable here, in contrast to
            /// GetJobCompanyId and GetJobCustomerId, which use plain ints on both sides.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobCurrencyByJobId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobCurrencyByJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobCurrencyByJobIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobCurrencyByJobId(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Callers must handle a null reply before using the currency id.
            /// </summary>
            System.Nullable<int> EndGetJobCurrencyByJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Same shape as GetJobCompanyId: a plain int job id in and a plain int out.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobCustomerId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobCustomerIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobCustomerIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobCustomerId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int or throws the DomainServiceFault.
            /// </summary>
            int EndGetJobCustomerId(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query with the invoice id in the URL, returning JobFakturaPhase entities.
            /// JobFakturaPhaseDelete further down takes the same kind of id but is an invoke
            /// operation with no reply value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobFakturaPhases", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobFakturaPhasesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobFakturaPhasesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobFakturaPhases(int invoiceID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields JobFakturaPhase entities, which may be an empty set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobFakturaPhase> EndGetJobFakturaPhases(System.IAsyncResult result);
            
            /// <summary>
            /// Sends userId then invoiceId in the URL and returns ConsolidateJobList entities. That
            /// type lives in the Invoice sub-namespace rather than the JobBook namespace used by
            /// most other entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinAddJobList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinAddJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinAddJobListDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvJoinAddJobList(int userId, int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entity type here is fully qualified to the Invoice namespace, so moving that
            /// class to another namespace would need this signature changed to match.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.Invoice.ConsolidateJobList> EndGetJobInvJoinAddJobList(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query with one invoice id, returning JobInvJoinSubInvList entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinSubInvList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinSubInvListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvJoinSubInvListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvJoinSubInvList(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the sub-invoice list entities in a QueryResult, with no entities a valid
            /// reply.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvJoinSubInvList> EndGetJobInvJoinSubInvList(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query returning JobInvoiceAct entities for one invoice id. It is distinct
            /// from GetJobInvoiceActivitiList, which returns GetJobInvoiceActivitiListResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActByInvoiceId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActByInvoiceIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActByInvoiceIdDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceActByInvoiceId(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields JobInvoiceAct entities or throws.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoiceAct> EndGetJobInvoiceActByInvoiceId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a different entity type from GetJobInvoiceActByInvoiceId for the same kind
            /// of argument. Code that needs one of the two shapes has to call the matching
            /// operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActivitiList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActivitiListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceActivitiListDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceActivitiList(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are GetJobInvoiceActivitiListResult entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.GetJobInvoiceActivitiListResult> EndGetJobInvoiceActivitiList(System.IAsyncResult result);
            
            /// <summary>
            /// Fetches by a single invoice id but, like every WebGet operation here, returns a
            /// QueryResult collection rather than one object. Callers look for the first root
            /// result and must handle the case where there is none.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceById", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceByIdDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceById(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult of JobInvoice may hold zero entities if the service finds nothing.
            /// That is not reported as a fault.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoice> EndGetJobInvoiceById(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by job id that returns contact list result entities.
            /// JobInvoiceContactAddNew is a separate invoke operation keyed by invoice id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceContactList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceContactListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceContactListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceContactList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields GetJobInvoiceContactListResult entities, possibly none.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.GetJobInvoiceContactListResult> EndGetJobInvoiceContactList(System.IAsyncResult result);
            
            /// <summary>
            /// A plain int invoice id goes out and a nullable int comes back, so the caller must
            /// test the reply before use.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceCurrencyById", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceCurrencyByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceCurrencyByIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceCurrencyById(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?. A null here is a normal reply and does not raise a fault.
            /// </summary>
            System.Nullable<int> EndGetJobInvoiceCurrencyById(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a string for an invoice id and is not WebGet.
            /// UpdateJobInvoiceInternalComment further down sends a string for the same kind of id,
            /// and the two are separate operations with separate Actions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceInternalComment", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceInternalCommentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceInternalCommentDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceInternalComment(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply string may be null, and callers comparing or displaying it have to allow
            /// for that.
            /// </summary>
            string EndGetJobInvoiceInternalComment(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query for JobInvoice entities keyed by job id, whereas GetJobInvoiceById is
            /// keyed by invoice id. Both ids are plain ints, so passing the wrong one compiles
            /// without complaint.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields JobInvoice entities for the job, or an empty collection.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoice> EndGetJobInvoiceList(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query returning JobInvoiceNote entities for an invoice id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceNotes", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceNotesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceNotesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceNotes(int invoiceID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are JobInvoiceNote entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoiceNote> EndGetJobInvoiceNotes(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query returning JobInvoicePaymentStatus entities. It is separate from
            /// changePaymentStatusSP, which is an invoke operation returning an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicePaymentStatus", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicePaymentStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicePaymentStatusDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoicePaymentStatus(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields payment status entities in a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoicePaymentStatus> EndGetJobInvoicePaymentStatus(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for JobInvoice entities. Since nothing filters the
            /// request from the client side, the set returned is whatever the service chooses for
            /// this operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoices", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoices(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns JobInvoice entities without any argument narrowing the request.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoice> EndGetJobInvoices(System.IAsyncResult result);
            
            /// <summary>
            /// Named like a query but not WebGet. It sends a plain int and returns a plain int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceStat", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceStatResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoiceStatDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceStat(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int or throws. A failed call never yields a value.
            /// </summary>
            int EndGetJobInvoiceStat(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query returning GetJobInvoiceTypeListResult entities. It sits
            /// alongside GetInvoiceType, which returns JobInvoiceType, and the two result types are
            /// distinct.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicesTypeList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicesTypeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobInvoicesTypeListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoicesTypeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are GetJobInvoiceTypeListResult entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.GetJobInvoiceTypeListResult> EndGetJobInvoicesTypeList(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by job id that returns Ress entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobResourceByJobID", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobResourceByJobIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobResourceByJobIDDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobResourceByJobID(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields Ress entities for the job, possibly none.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.Ress> EndGetJobResourceByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Not WebGet. It maps a plain job id to a plain int reply.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetJobStatus", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetJobStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetJobStatusDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobStatus(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int or throws the DomainServiceFault.
            /// </summary>
            int EndGetJobStatus(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for Lang entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetLanguage", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetLanguageResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetLanguageDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLanguage(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult holds Lang entities, with none a valid outcome.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.Lang> EndGetLanguage(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by job id that returns JobInvoiceCreditNote entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetListInvoiceCreditNote", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetListInvoiceCreditNoteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetListInvoiceCreditNoteDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetListInvoiceCreditNote(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the credit note entities in a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvoiceCreditNote> EndGetListInvoiceCreditNote(System.IAsyncResult result);
            
            /// <summary>
            /// Returns an int array rather than a QueryResult, since the operation is not WebGet.
            /// The reply is a plain serialized array of ids.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetMainAndSubInvoiceIdList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetMainAndSubInvoiceIdListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetMainAndSubInvoiceIdListDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMainAndSubInvoiceIdList(int mainInvoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The array may be empty, and as a reference type it can also come back null. Callers
            /// must check before indexing into it.
            /// </summary>
            int[] EndGetMainAndSubInvoiceIdList(System.IAsyncResult result);
            
            /// <summary>
            /// Takes only a message id. GetMessageByIDWithLcid also takes a locale id and is
            /// declared as a separately named operation, because WCF requires operation names
            /// within a contract to be unique and does not allow two overloads to share one name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text as a string, possibly null.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Adds a non-nullable lcid after messageID. It has its own Action and ReplyAction,
            /// distinct from GetMessageByID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string for that id and locale, or throws.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query with an int argument named jobInv, which becomes the URL key. It
            /// returns JobInvExpenditurRefData entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetPartialInvoices", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetPartialInvoicesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetPartialInvoicesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPartialInvoices(int jobInv, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are JobInvExpenditurRefData entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobInvExpenditurRefData> EndGetPartialInvoices(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two plain ints and one nullable int in the URL, with invId allowed to be null.
            /// It returns PayModeDb entities, which JobInvPayModeUpdate can later refer to by id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetPaymentMethod", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetPaymentMethodResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetPaymentMethodDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPaymentMethod(int compId, int arpAccId, System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields PayModeDb entities, possibly none.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.PayModeDb> EndGetPaymentMethod(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for InvoicePayTerm entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetPayTerm", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetPayTermResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetPayTermDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayTerm(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are InvoicePayTerm entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.InvoicePayTerm> EndGetPayTerm(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query returning wbStdDescriptions, the same entity type
            /// GetCommentList returns.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetPhaseList", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetPhaseListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetPhaseListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPhaseList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields wbStdDescriptions entities in a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.wbStdDescriptions> EndGetPhaseList(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by company id that returns RepLayout entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetReportLayouts", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetReportLayoutsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetReportLayoutsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportLayouts(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are RepLayout entities for that company, possibly none.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.RepLayout> EndGetReportLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless WebGet query for RepWatermark entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetReportWatermarks", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetReportWatermarksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetReportWatermarksDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportWatermarks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields RepWatermark entities or throws.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.RepWatermark> EndGetReportWatermarks(System.IAsyncResult result);
            
            /// <summary>
            /// Not WebGet. It sends resourceId then settingId, both plain ints, so a swap at the
            /// call site is not caught by the compiler.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string, null included.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// A WebGet query keyed by a sales tax method id that returns SalesTaxCode entities.
            /// GetTaxCodeName instead returns one string for a tax code id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetSalesTaxCode", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetSalesTaxCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetSalesTaxCodeDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxCode(int salesTaxMethodID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The root results are SalesTaxCode entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.SalesTaxCode> EndGetSalesTaxCode(System.IAsyncResult result);
            
            /// <summary>
            /// Not WebGet. It maps a plain int tax code id to a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/GetTaxCodeName", ReplyAction="http://tempuri.org/JobInvoiceDomainService/GetTaxCodeNameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/GetTaxCodeNameDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaxCodeName(int taxCodeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the name string or throws.
            /// </summary>
            string EndGetTaxCodeName(System.IAsyncResult result);
            
            /// <summary>
            /// Sends phaseNum and priceId as nullable ints, then lineNo and pricelistId as plain
            /// ints, in that order. It replies with an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/InsertLinesByPricelistId", ReplyAction="http://tempuri.org/JobInvoiceDomainService/InsertLinesByPricelistIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/InsertLinesByPricelistIdDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertLinesByPricelistId(System.Nullable<int> phaseNum, System.Nullable<int> priceId, int lineNo, int pricelistId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply or throws.
            /// </summary>
            int EndInsertLinesByPricelistId(System.IAsyncResult result);
            
            /// <summary>
            /// An invoke operation with no reply value. Its argument is a plain invoice id, the
            /// same kind of id GetJobFakturaPhases takes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobFakturaPhaseDelete", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobFakturaPhaseDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobFakturaPhaseDeleteDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobFakturaPhaseDelete(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called only to observe completion and faults, since there is no value to return.
            /// </summary>
            void EndJobFakturaPhaseDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id together with a whole JobInvoice entity. The entity is
            /// serialized into the request with its data members, so its class must stay a data
            /// contract both sides share.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvApprApprove", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvApprApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvApprApproveDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvApprApprove(System.Nullable<int> invoiceId, WorkBook.Server.Services.JobBook.JobInvoice jobInvoice, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No value comes back. End confirms completion and rethrows any DomainServiceFault.
            /// </summary>
            void EndJobInvApprApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a plain invoice id and replies with a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorattChange", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorattChangeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorattChangeDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvDebtorattChange(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string or throws. Null is possible.
            /// </summary>
            string EndJobInvDebtorattChange(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two nullable ids and a plain bool. allowBlocked is always sent, as false if
            /// the caller passes the default.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorChange", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorChangeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvDebtorChangeDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvDebtorChange(System.Nullable<int> invoiceId, System.Nullable<int> debtorId, bool allowBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing. A failed change shows up only as the exception thrown here.
            /// </summary>
            void EndJobInvDebtorChange(System.IAsyncResult result);
            
            /// <summary>
            /// Combines a nullable invoice id, a nullable decimal amount and a plain bool. The
            /// decimal is serialized exactly rather than as a floating-point value, so the amount
            /// reaches the service without rounding by the transport.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvExpenditurRefUpdate", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvExpenditurRefUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvExpenditurRefUpda" +
                "teDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvExpenditurRefUpdate(System.Nullable<int> invId, System.Nullable<decimal> invAmount, bool resetSelection, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End is still required to detect a fault, since no result is returned.
            /// </summary>
            void EndJobInvExpenditurRefUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// Carries five data arguments: userId, jobId and invoiceId as plain ints, then
            /// nullable datasource and invoiceType. All are written in this order, and the reply is
            /// an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvJoinAddSubInv", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvJoinAddSubInvResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvJoinAddSubInvDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvJoinAddSubInv(int userId, int jobId, int invoiceId, System.Nullable<int> datasource, System.Nullable<int> invoiceType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int or throws.
            /// </summary>
            int EndJobInvJoinAddSubInv(System.IAsyncResult result);
            
            /// <summary>
            /// Accepts any IEnumerable&lt;int&gt;. The sequence is enumerated when the request is
            /// serialized, so a lazily computed sequence is evaluated at that point and an empty
            /// sequence is a valid argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceActivityDuplicateLines", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceActivityDuplicateLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceActivityDuplicate" +
                "LinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?, so a null reply has to be handled by the caller.
            /// </summary>
            System.Nullable<int> EndJobInvoiceActivityDuplicateLines(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a plain invoice id and expects a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceApproveCheck", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceApproveCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceApproveCheckDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceApproveCheck(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply string may be null or empty.
            /// </summary>
            string EndJobInvoiceApproveCheck(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and two strings, a contact name and an email, either of
            /// which may be null. It replies with a nullable int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceContactAddNew", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceContactAddNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceContactAddNewD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceContactAddNew(System.Nullable<int> invoiceId, string contactName, string email, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Callers check the int? reply for null before using it.
            /// </summary>
            System.Nullable<int> EndJobInvoiceContactAddNew(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a plain invoice id, a nullable new currency id and a convertLines bool, and
            /// returns nothing. It is separate from ExecuteJobInvoiceCurrencyConvert, which returns
            /// an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceCurrencyConvert", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceCurrencyConvertResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceCurrencyConve" +
                "rtDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceCurrencyConvert(int invoiceId, System.Nullable<int> newCurrencyId, bool convertLines, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No result, but End must run to surface any fault from the conversion.
            /// </summary>
            void EndJobInvoiceCurrencyConvert(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a nullable invoice, a nullable bool, a nullable type id and a plain DateTime.
            /// invoiceDate always carries a value, so passing default(DateTime) sends
            /// DateTime.MinValue rather than an absent date.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceDuplicate", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceDuplicateDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceDuplicate(System.Nullable<int> currentInvoice, System.Nullable<bool> priceUpdateCheck, System.Nullable<int> invoiceTypeId, System.DateTime invoiceDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain int or throws.
            /// </summary>
            int EndJobInvoiceDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and replies with an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceUpdatePrices", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvoiceUpdatePricesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvoiceUpdatePricesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceUpdatePrices(System.Nullable<int> invoiceID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int is delivered directly, with no null case.
            /// </summary>
            int EndJobInvoiceUpdatePrices(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two nullable ids, the invoice and the pay mode, and returns nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvPayModeUpdate", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvPayModeUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvPayModeUpdateDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvPayModeUpdate(System.Nullable<int> invoiceId, System.Nullable<int> payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Only signals completion or throws the fault.
            /// </summary>
            void EndJobInvPayModeUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a plain invoice id and returns nothing. JobInvPhaseRenumMoveDown and
            /// JobInvPhaseRenumMoveUp take an extra phsNo and are separate operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenum", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvPhaseRenum(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No reply value. End only confirms completion or rethrows a fault.
            /// </summary>
            void EndJobInvPhaseRenum(System.IAsyncResult result);
            
            /// <summary>
            /// Sends the invoice id followed by phsNo, both plain ints. It has the same shape as
            /// JobInvPhaseRenumMoveUp, so only the operation name distinguishes the two.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveDown", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveDownResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveDo" +
                "wnDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvPhaseRenumMoveDown(int invoiceId, int phsNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing.
            /// </summary>
            void EndJobInvPhaseRenumMoveDown(System.IAsyncResult result);
            
            /// <summary>
            /// Same argument shape as JobInvPhaseRenumMoveDown, with its own Action and
            /// ReplyAction.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveUp", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveUpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvPhaseRenumMoveUpD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvPhaseRenumMoveUp(int invoiceId, int phsNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing. Faults surface here.
            /// </summary>
            void EndJobInvPhaseRenumMoveUp(System.IAsyncResult result);
            
            /// <summary>
            /// Sends two nullable ids, the invoice and the new invoice type, and returns nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/JobInvTypeChange", ReplyAction="http://tempuri.org/JobInvoiceDomainService/JobInvTypeChangeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/JobInvTypeChangeDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvTypeChange(System.Nullable<int> invoiceId, System.Nullable<int> invoiceTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End must be called to learn whether the type change faulted.
            /// </summary>
            void EndJobInvTypeChange(System.IAsyncResult result);
            
            /// <summary>
            /// The lowercase p in the operation name is kept across the Action, this method and
            /// EndpartialInvoiceExistsOnJob. WCF pairs the two by that exact spelling after Begin
            /// and End.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/partialInvoiceExistsOnJob", ReplyAction="http://tempuri.org/JobInvoiceDomainService/partialInvoiceExistsOnJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/partialInvoiceExistsOnJob" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginpartialInvoiceExistsOnJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain bool, so the reply is always true or false when the call succeeds.
            /// </summary>
            bool EndpartialInvoiceExistsOnJob(System.IAsyncResult result);
            
            /// <summary>
            /// A nullable pay term id and a nullable DateTime go out, and a nullable DateTime comes
            /// back. A null reply is a value the caller must be ready for.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/PayTermCalcDate", ReplyAction="http://tempuri.org/JobInvoiceDomainService/PayTermCalcDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/PayTermCalcDateDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayTermCalcDate(System.Nullable<int> payTermId, System.Nullable<System.DateTime> vouchDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Callers test HasValue before using the returned date.
            /// </summary>
            System.Nullable<System.DateTime> EndPayTermCalcDate(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable pay term id and a nullable lcid, and replies with a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/PayTermDesr", ReplyAction="http://tempuri.org/JobInvoiceDomainService/PayTermDesrResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/PayTermDesrDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayTermDesr(System.Nullable<int> payTermId, System.Nullable<int> lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the description string or throws.
            /// </summary>
            string EndPayTermDesr(System.IAsyncResult result);
            
            /// <summary>
            /// Takes five plain ints in a fixed order: userId, invoiceId, scope, subInvoiceId and
            /// datasource. Since all are int, misordered arguments compile, so the order at call
            /// sites has to be checked.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/RecalculateJobInvoice", ReplyAction="http://tempuri.org/JobInvoiceDomainService/RecalculateJobInvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/RecalculateJobInvoiceDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRecalculateJobInvoice(int userId, int invoiceId, int scope, int subInvoiceId, int datasource, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int or throws.
            /// </summary>
            int EndRecalculateJobInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and replies with an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/RemoveNotSelectedPosts", ReplyAction="http://tempuri.org/JobInvoiceDomainService/RemoveNotSelectedPostsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/RemoveNotSelectedPostsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveNotSelectedPosts(System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int directly.
            /// </summary>
            int EndRemoveNotSelectedPosts(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and returns nothing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/RepealApproval", ReplyAction="http://tempuri.org/JobInvoiceDomainService/RepealApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/RepealApprovalDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepealApproval(System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End is the only point where a fault from this call is observed.
            /// </summary>
            void EndRepealApproval(System.IAsyncResult result);
            
            /// <summary>
            /// Has the same signature shape as DeSelectAll, a nullable invoice id and no reply.
            /// Calls to the two differ only by operation name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/SelectAll", ReplyAction="http://tempuri.org/JobInvoiceDomainService/SelectAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/SelectAllDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSelectAll(System.Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing. It is called to complete the operation and surface faults.
            /// </summary>
            void EndSelectAll(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a nullable invoice id and a nullable method value and returns nothing. The
            /// operation name contains a digit, and that is part of the Action string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/Transfer2InvoiceLines", ReplyAction="http://tempuri.org/JobInvoiceDomainService/Transfer2InvoiceLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/Transfer2InvoiceLinesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTransfer2InvoiceLines(System.Nullable<int> invId, System.Nullable<int> method, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing.
            /// </summary>
            void EndTransfer2InvoiceLines(System.IAsyncResult result);
            
            /// <summary>
            /// Sends a plain invoice id and a comment string, which may be null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/UpdateJobInvoiceInternalComment", ReplyAction="http://tempuri.org/JobInvoiceDomainService/UpdateJobInvoiceInternalCommentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/UpdateJobInvoiceIntern" +
                "alCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateJobInvoiceInternalComment(int invoiceId, string comment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Confirms the update or rethrows the DomainServiceFault.
            /// </summary>
            void EndUpdateJobInvoiceInternalComment(System.IAsyncResult result);
            
            /// <summary>
            /// Carries the change set as a sequence of ChangeSetEntry items, each describing an
            /// entity and the operation to apply to it. This is the path by which entity edits
            /// reach the service, separate from the invoke operations above.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobInvoiceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobInvoiceDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobInvoiceDomainService/SubmitChangesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is again a sequence of ChangeSetEntry items, so per-entry outcomes come
            /// back in the same shape the entries went out. If the whole call faults, End throws
            /// instead of returning any entries.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
