namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobInvoiceDomainContext' DomainContext wrapper class that contains
    /// client side proxy methods to access server side methods exposed through the DomainService.
    /// </summary>
    public sealed partial class JobInvoiceDomainContext : DomainContext
    {
        #region Invoke Operations Wrappers
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array</param>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data)
        {
            // Every operation in this class follows the same steps: build the named parameters,
            // validate them, then invoke. Skipping ValidateMethod would send arguments that were
            // never checked against the operation's metadata.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The call returns immediately with a pending operation. The converted bytes are in
            // Value only after IsComplete is true and HasError is false.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data)
        {
            // This is the same input as ConvertTextBytesToUTF8, but the result is returned as a
            // string rather than a byte array.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the CreateNewInvoice operation.
        /// </summary>
        /// <param name="jobId">Nullable int</param>
        /// <param name="uID">Nullable int</param>
        /// <param name="invType">Nullable int</param>
        /// <param name="invDate">Nullable datetime</param>
        /// <param name="currencyID">Int</param>
        /// <param name="langId">Nullable int</param>
        /// <param name="addInvOnAccount">Nullable bool</param>
        /// <param name="doNotCapitalize">Nullable bool</param>
        /// <param name="correctionInvoiceId">Nullable int</param>
        /// <param name="settleCreditNotesOnFinalInvoice">Bool</param>
        public InvokeOperation<int> CreateNewInvoice(System.Nullable<int> jobId, System.Nullable<int> uID, System.Nullable<int> invType, System.Nullable<System.DateTime> invDate, int currencyID, System.Nullable<int> langId, System.Nullable<bool> addInvOnAccount, System.Nullable<bool> doNotCapitalize, System.Nullable<int> correctionInvoiceId, bool settleCreditNotesOnFinalInvoice)
        {
            // The parameter keys must match the server operation's parameter names exactly,
            // including case, because the server binds values by name. Adding the same key twice
            // makes Dictionary.Add throw ArgumentException before anything is sent. The nullable
            // arguments travel as null when unset, so the server sees "not given" rather than zero
            // or false. Only currencyID and settleCreditNotesOnFinalInvoice must always carry a
            // value.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("uID", uID);
            parameters.Add("invType", invType);
            parameters.Add("invDate", invDate);
            parameters.Add("currencyID", currencyID);
            parameters.Add("langId", langId);
            parameters.Add("addInvOnAccount", addInvOnAccount);
            parameters.Add("doNotCapitalize", doNotCapitalize);
            parameters.Add("correctionInvoiceId", correctionInvoiceId);
            parameters.Add("settleCreditNotesOnFinalInvoice", settleCreditNotesOnFinalInvoice);
            // ValidateMethod checks the named operation and its arguments against the context's
            // validation metadata before the request leaves the client. A failure surfaces here as
            // a synchronous exception, not in the returned operation's Error. If the operation
            // name is renamed in one place but not the other, validation fails before any call.
            this.ValidateMethod("CreateNewInvoice", parameters);
            // The fourth argument, true, marks the operation as having side effects, so RIA
            // Services sends it as a POST rather than a cacheable GET. That matters here because
            // this creates an invoice. The returned int is only readable from Value after the
            // operation completes, and reading it earlier yields the default of 0, not an invoice
            // id.
            return this.InvokeOperation<int>("CreateNewInvoice", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the CreateNewInvoice operation.
        /// </summary>
        /// <param name="jobId">Nullable int</param>
        /// <param name="uID">Nullable int</param>
        /// <param name="invType">Nullable int</param>
        /// <param name="invDate">Nullable datetime</param>
        /// <param name="currencyID">Int</param>
        /// <param name="langId">Nullable int</param>
        /// <param name="addInvOnAccount">Nullable bool</param>
        /// <param name="doNotCapitalize">Nullable bool</param>
        /// <param name="correctionInvoiceId">Nullable int</param>
        /// <param name="settleCreditNotesOnFinalInvoice">Bool</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> CreateNewInvoice(System.Nullable<int> jobId, System.Nullable<int> uID, System.Nullable<int> invType, System.Nullable<System.DateTime> invDate, int currencyID, System.Nullable<int> langId, System.Nullable<bool> addInvOnAccount, System.Nullable<bool> doNotCapitalize, System.Nullable<int> correctionInvoiceId, bool settleCreditNotesOnFinalInvoice, Action<InvokeOperation<int>> callback, object userState)
        {
            // This has the same parameter set and order as the overload without a callback. Keep
            // both in step so the two overloads never send different arguments for the same
            // operation.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("uID", uID);
            parameters.Add("invType", invType);
            parameters.Add("invDate", invDate);
            parameters.Add("currencyID", currencyID);
            parameters.Add("langId", langId);
            parameters.Add("addInvOnAccount", addInvOnAccount);
            parameters.Add("doNotCapitalize", doNotCapitalize);
            parameters.Add("correctionInvoiceId", correctionInvoiceId);
            parameters.Add("settleCreditNotesOnFinalInvoice", settleCreditNotesOnFinalInvoice);
            this.ValidateMethod("CreateNewInvoice", parameters);
            // The callback runs once the operation completes, whether it succeeded or failed, so
            // it must check HasError before using Value. RIA Services rethrows an unhandled error
            // unless the callback calls MarkErrorAsHandled. The userState object is handed back
            // unchanged for matching a reply to its request.
            return this.InvokeOperation<int>("CreateNewInvoice", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the DeleteAllJobInvoices operation.
        /// </summary>
        /// <param name="userId">Int</param>
        /// <param name="invoiceId">Int</param>
        public InvokeOperation<int> DeleteAllJobInvoices(int userId, int invoiceId)
        {
            // Both ids are plain ints, so there is no "not given" state. A caller that has no
            // invoice yet must not pass 0 expecting it to be ignored, because 0 is sent as a real
            // value.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("DeleteAllJobInvoices", parameters);
            // Deleting is marked as having side effects, so it is sent as a POST. The int result
            // is only meaningful after completion. Its meaning is whatever the server returns, and
            // this wrapper does not interpret it.
            return this.InvokeOperation<int>("DeleteAllJobInvoices", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the DeleteAllJobInvoices operation.
        /// </summary>
        /// <param name="userId">Int</param>
        /// <param name="invoiceId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> DeleteAllJobInvoices(int userId, int invoiceId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("DeleteAllJobInvoices", parameters);
            // The callback receives the same InvokeOperation that is returned here. Callers should
            // use one or the other to read the outcome, so the result is not handled twice.
            return this.InvokeOperation<int>("DeleteAllJobInvoices", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the DeSelectAll operation.
        /// </summary>
        /// <param name="invId">Nullable int</param>
        public InvokeOperation DeSelectAll(System.Nullable<int> invId)
        {
            // invId is nullable and is passed through as null when absent. Whether null is
            // accepted is decided by the server and by ValidateMethod, not here.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("DeSelectAll", parameters);
            // A void operation uses the non-generic InvokeOperation with typeof(void). There is no
            // Value to read, and completion and HasError are the only outcome.
            return this.InvokeOperation("DeSelectAll", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the DeSelectAll operation.
        /// </summary>
        /// <param name="invId">Nullable int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation DeSelectAll(System.Nullable<int> invId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("DeSelectAll", parameters);
            // The callback takes a non-generic Action<InvokeOperation>, matching the void return,
            // and it must check HasError itself.
            return this.InvokeOperation("DeSelectAll", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ExecuteJobInvoiceCurrencyConvert operation.
        /// </summary>
        /// <param name="invoiceID">Nullable int</param>
        /// <param name="currencyID">Nullable int</param>
        public InvokeOperation<int> ExecuteJobInvoiceCurrencyConvert(System.Nullable<int> invoiceID, System.Nullable<int> currencyID)
        {
            // Both ids are nullable, so either may be sent as null. The wrapper adds no check that
            // an invoice and a target currency are both present.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            parameters.Add("currencyID", currencyID);
            this.ValidateMethod("ExecuteJobInvoiceCurrencyConvert", parameters);
            // The conversion changes server data, so the side-effects flag is true. The int result
            // is available only once the operation has completed.
            return this.InvokeOperation<int>("ExecuteJobInvoiceCurrencyConvert", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the ExecuteJobInvoiceCurrencyConvert operation.
        /// </summary>
        /// <param name="invoiceID">Nullable int</param>
        /// <param name="currencyID">Nullable int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> ExecuteJobInvoiceCurrencyConvert(System.Nullable<int> invoiceID, System.Nullable<int> currencyID, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            parameters.Add("currencyID", currencyID);
            this.ValidateMethod("ExecuteJobInvoiceCurrencyConvert", parameters);
            // Because these calls are asynchronous, issuing this and then immediately reading the
            // invoice currency does not guarantee the read sees the conversion. Chain the read
            // from this callback instead.
            return this.InvokeOperation<int>("ExecuteJobInvoiceCurrencyConvert", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinalizeApproval operation.
        /// </summary>
        /// <param name="InvoiceId">Int</param>
        /// <param name="InvoiceNumber">String</param>
        public InvokeOperation<InvoiceFinalizeReturnClass> FinalizeApproval(int InvoiceId, string InvoiceNumber)
        {
            // InvoiceNumber is a string and may be null or empty. The client does no check beyond
            // ValidateMethod, so any rule on its format is enforced elsewhere.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("InvoiceId", InvoiceId);
            parameters.Add("InvoiceNumber", InvoiceNumber);
            this.ValidateMethod("FinalizeApproval", parameters);
            // The result is an InvoiceFinalizeReturnClass object. Its type is passed both as the
            // generic argument and as typeof, and the two must name the same type for the reply to
            // deserialize.
            return this.InvokeOperation<InvoiceFinalizeReturnClass>("FinalizeApproval", typeof(InvoiceFinalizeReturnClass), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the FinalizeApproval operation.
        /// </summary>
        /// <param name="InvoiceId">Int</param>
        /// <param name="InvoiceNumber">String</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<InvoiceFinalizeReturnClass> FinalizeApproval(int InvoiceId, string InvoiceNumber, Action<InvokeOperation<InvoiceFinalizeReturnClass>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("InvoiceId", InvoiceId);
            parameters.Add("InvoiceNumber", InvoiceNumber);
            this.ValidateMethod("FinalizeApproval", parameters);
            // This has the same side-effect flag and parameters as the overload without a
            // callback. The callback fires after completion and must check HasError before reading
            // Value.
            return this.InvokeOperation<InvoiceFinalizeReturnClass>("FinalizeApproval", typeof(InvoiceFinalizeReturnClass), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">String</param>
        /// <param name="throwException">Bool</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // throwException is forwarded to the server as given. When it is false, callers should
            // expect a possibly null or empty string in Value rather than an error.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Even a read such as this is sent with the side-effects flag true, so it goes as a
            // POST and is never served from an HTTP cache. Each call therefore reaches the server.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">String</param>
        /// <param name="throwException">Bool</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanyCurrencyByCompanyID operation.
        /// </summary>
        /// <param name="companyID">Int</param>
        public InvokeOperation<System.Nullable<int>> GetCompanyCurrencyByCompanyID(int companyID)
        {
            // The result type is int?, so Value can be null after a successful call. Callers must
            // handle null separately from an error.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyID", companyID);
            this.ValidateMethod("GetCompanyCurrencyByCompanyID", parameters);
            // The generic type and typeof(System.Nullable<int>) must agree. Declaring plain int on
            // one side would mismatch the reply type.
            return this.InvokeOperation<System.Nullable<int>>("GetCompanyCurrencyByCompanyID", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetCompanyCurrencyByCompanyID operation.
        /// </summary>
        /// <param name="companyID">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<System.Nullable<int>> GetCompanyCurrencyByCompanyID(int companyID, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // This callback overload mirrors the synchronous-looking one. Value is still null
            // until completion, and it can also be null on success.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyID", companyID);
            this.ValidateMethod("GetCompanyCurrencyByCompanyID", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetCompanyCurrencyByCompanyID", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Int</param>
        /// <param name="nameOrNumber">String</param>
        /// <param name="throwException">Bool</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // A company setting lookup takes the company id plus a name or number key.
            // throwException decides server-side whether a missing setting becomes an error or an
            // empty result.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Int</param>
        /// <param name="nameOrNumber">String</param>
        /// <param name="throwException">Bool</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The parameter keys here, compId, nameOrNumber and throwException, must stay
            // identical to the server's names.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCustomerCurrencyByCustID operation.
        /// </summary>
        /// <param name="custID">Int</param>
        public InvokeOperation<System.Nullable<int>> GetCustomerCurrencyByCustID(int custID)
        {
            // The customer currency comes back as int?. A null Value on success is a distinct case
            // from HasError and must be handled apart from it.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custID", custID);
            this.ValidateMethod("GetCustomerCurrencyByCustID", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetCustomerCurrencyByCustID", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetCustomerCurrencyByCustID operation.
        /// </summary>
        /// <param name="custID">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<System.Nullable<int>> GetCustomerCurrencyByCustID(int custID, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custID", custID);
            this.ValidateMethod("GetCustomerCurrencyByCustID", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetCustomerCurrencyByCustID", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetDefaultLanguageItem operation.
        /// </summary>
        /// <param name="jobID">Int</param>
        /// <param name="userLCID">Int</param>
        public InvokeOperation<int> GetDefaultLanguageItem(int jobID, int userLCID)
        {
            // userLCID is a Windows locale identifier sent as a plain int. The returned int is
            // only valid after completion, and before that it reads as 0.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("userLCID", userLCID);
            this.ValidateMethod("GetDefaultLanguageItem", parameters);
            return this.InvokeOperation<int>("GetDefaultLanguageItem", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetDefaultLanguageItem operation.
        /// </summary>
        /// <param name="jobID">Int</param>
        /// <param name="userLCID">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> GetDefaultLanguageItem(int jobID, int userLCID, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("userLCID", userLCID);
            this.ValidateMethod("GetDefaultLanguageItem", parameters);
            return this.InvokeOperation<int>("GetDefaultLanguageItem", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetEnumDescr operation.
        /// </summary>
        /// <param name="enumVal">Nullable int</param>
        /// <param name="lcid">Nullable int</param>
        public InvokeOperation<string> GetEnumDescr(System.Nullable<int> enumVal, System.Nullable<int> lcid)
        {
            // Both arguments are nullable and are sent as null when absent. The returned
            // description string may be null, so callers should not assume text.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("enumVal", enumVal);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetEnumDescr", parameters);
            return this.InvokeOperation<string>("GetEnumDescr", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetEnumDescr operation.
        /// </summary>
        /// <param name="enumVal">Nullable int</param>
        /// <param name="lcid">Nullable int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<string> GetEnumDescr(System.Nullable<int> enumVal, System.Nullable<int> lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // This is the callback form. Check HasError first, because Value is null when the call
            // failed.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("enumVal", enumVal);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetEnumDescr", parameters);
            return this.InvokeOperation<string>("GetEnumDescr", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobCompanyId operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        public InvokeOperation<int> GetJobCompanyId(int jobId)
        {
            // The return type is a non-nullable int, so the client cannot tell "no company" from
            // id 0 by type alone.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCompanyId", parameters);
            return this.InvokeOperation<int>("GetJobCompanyId", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobCompanyId operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> GetJobCompanyId(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCompanyId", parameters);
            return this.InvokeOperation<int>("GetJobCompanyId", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobCurrencyByJobId operation.
        /// </summary>
        /// <param name="jobId">Nullable int</param>
        public InvokeOperation<System.Nullable<int>> GetJobCurrencyByJobId(System.Nullable<int> jobId)
        {
            // Unlike the other job lookups, jobId here is nullable, and a null is sent to the
            // server as is. The result is also int?.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCurrencyByJobId", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetJobCurrencyByJobId", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobCurrencyByJobId operation.
        /// </summary>
        /// <param name="jobId">Nullable int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<System.Nullable<int>> GetJobCurrencyByJobId(System.Nullable<int> jobId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCurrencyByJobId", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetJobCurrencyByJobId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobCustomerId operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        public InvokeOperation<int> GetJobCustomerId(int jobId)
        {
            // The customer id returns as a plain int, which reads as 0 until the operation
            // completes.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCustomerId", parameters);
            return this.InvokeOperation<int>("GetJobCustomerId", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobCustomerId operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> GetJobCustomerId(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobCustomerId", parameters);
            return this.InvokeOperation<int>("GetJobCustomerId", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceCurrencyById operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        public InvokeOperation<System.Nullable<int>> GetJobInvoiceCurrencyById(int invoiceId)
        {
            // The invoice currency may be null on success, which is a case separate from a failed
            // call.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceCurrencyById", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetJobInvoiceCurrencyById", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceCurrencyById operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<System.Nullable<int>> GetJobInvoiceCurrencyById(int invoiceId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceCurrencyById", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetJobInvoiceCurrencyById", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceInternalComment operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        public InvokeOperation<string> GetJobInvoiceInternalComment(int invoiceId)
        {
            // The internal comment comes back as a string that may be null or empty. Value is null
            // until completion.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceInternalComment", parameters);
            return this.InvokeOperation<string>("GetJobInvoiceInternalComment", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceInternalComment operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<string> GetJobInvoiceInternalComment(int invoiceId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceInternalComment", parameters);
            return this.InvokeOperation<string>("GetJobInvoiceInternalComment", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceStat operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        public InvokeOperation<int> GetJobInvoiceStat(int invoiceId)
        {
            // The status returns as a raw int. This wrapper attaches no meaning to the number.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceStat", parameters);
            return this.InvokeOperation<int>("GetJobInvoiceStat", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobInvoiceStat operation.
        /// </summary>
        /// <param name="invoiceId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> GetJobInvoiceStat(int invoiceId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceStat", parameters);
            return this.InvokeOperation<int>("GetJobInvoiceStat", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJobStatus operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        public InvokeOperation<int> GetJobStatus(int jobId)
        {
            // The job status is a raw int and is valid only after completion. Use the callback
            // overload to act on it.
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobStatus", parameters);
            return this.InvokeOperation<int>("GetJobStatus", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJobStatus operation.
        /// </summary>
        /// <param name="jobId">Int</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the
        /// operation completes and loaded entities have been merged into the context.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the
        /// callback when the operation completes.
        /// </param>
        public InvokeOperation<int> GetJobStatus(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobStatus", parameters);
            return this.InvokeOperation<int>("GetJobStatus", typeof(int), parameters, true, callback, userState);
        }
        #endregion
    }
}
