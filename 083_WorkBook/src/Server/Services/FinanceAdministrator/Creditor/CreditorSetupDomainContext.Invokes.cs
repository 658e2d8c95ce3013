/*
 * Client-side proxy methods that call named operations on a domain service through the RIA
 * Services DomainContext invoke pipeline. Each method packs its arguments into a dictionary keyed
 * by the service's parameter names and runs base.ValidateMethod on that dictionary. It then hands
 * the operation name, the expected return type and the dictionary to InvokeOperation, and returns
 * the pending operation without waiting for a result. Most operations come as a pair: one overload
 * takes a completion callback and a userState object, and the other passes null for both, so the
 * caller has to watch the returned operation. Every call passes true as the side-effects flag.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;


    public sealed partial class CreditorSetupDomainContext : DomainContext
    {
        /// <summary>
        /// The method returns at once. The string the service produces is not available on the
        /// operation's Value until the operation reports IsComplete, so callers must wait for
        /// completion rather than read Value right after this call.
        /// </summary>
        public InvokeOperation<string> CreditorGetVouchSeq(int? compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key has to match the service method's parameter name exactly, because the
            // request is built from these names. compID is int?, so a null argument is sent as
            // null rather than being rejected here.
            parameters.Add("compID", compID);
            // ValidateMethod runs before any request is issued. Invalid arguments therefore
            // surface as an exception from this call itself, not as an Error on a returned
            // operation.
            base.ValidateMethod("CreditorGetVouchSeq", parameters);
            // The non-generic InvokeOperation overload returns the base operation type, so it is
            // cast to InvokeOperation<string> to let callers read Value as a string. Passing true
            // marks the call as having side effects.
            return ((InvokeOperation<string>)(this.InvokeOperation("CreditorGetVouchSeq", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// The operation takes no arguments, so null is passed both to ValidateMethod and as the
        /// parameter set instead of an empty dictionary. The callback runs on completion whether or
        /// not the call failed, so it should check HasError before reading Value and mark the error
        /// handled, or the framework rethrows it. userState comes back unchanged on the operation
        /// so the caller can tell calls apart.
        /// </summary>
        public InvokeOperation<int> CreditorSupplierSync(Action<InvokeOperation<int>> callback, object userState)
        {
            base.ValidateMethod("CreditorSupplierSync", null);
            // The generic InvokeOperation<int> overload already returns the typed operation, so no
            // cast is needed here, unlike in the callback-free overloads.
            return this.InvokeOperation<int>("CreditorSupplierSync", typeof(int), null, true, callback, userState);
        }

        /// <summary>
        /// This sends the same request as the overload above. With no callback, completion must be
        /// observed through the returned operation's Completed event or IsComplete property.
        /// </summary>
        public InvokeOperation<int> CreditorSupplierSync()
        {
            base.ValidateMethod("CreditorSupplierSync", null);
            return ((InvokeOperation<int>)(this.InvokeOperation("CreditorSupplierSync", typeof(int), null, true, null, null)));
        }

        /// <summary>
        /// Both identifiers are nullable and are passed through as given. This method does no
        /// client-side check that either is present.
        /// </summary>
        public InvokeOperation<int> CredPaymentGetStatusAndInfo(int? compId, int? transId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is spelled compId here but compID in other operations on this context. Each
            // key must mirror its own service method's parameter name, so the spellings cannot be
            // unified on this side alone.
            parameters.Add("compId", compId);
            parameters.Add("transId", transId);
            base.ValidateMethod("CredPaymentGetStatusAndInfo", parameters);
            return this.InvokeOperation<int>("CredPaymentGetStatusAndInfo", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// This overload has no callback. An unhandled error on the returned operation is rethrown
        /// by the framework unless some handler marks it as handled.
        /// </summary>
        public InvokeOperation<int> CredPaymentGetStatusAndInfo(int? compId, int? transId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("transId", transId);
            base.ValidateMethod("CredPaymentGetStatusAndInfo", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CredPaymentGetStatusAndInfo", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Five values go out in a single call, with several transaction ids passed together as one
        /// sequence under transIds. As with the other methods, a server-side failure arrives as the
        /// operation's Error and is not thrown from this method.
        /// </summary>
        public InvokeOperation<int> CredPaymentSetHold(int? compId, IEnumerable<int> transIds, int? onHoldStat, int? newStat, string info, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // The sequence is stored as the same object the caller passed in. Each key may be
            // added only once, because Dictionary.Add throws on a duplicate key.
            parameters.Add("transIds", transIds);
            parameters.Add("onHoldStat", onHoldStat);
            parameters.Add("newStat", newStat);
            // info is a plain string and may be null. It is placed in the dictionary without any
            // check.
            parameters.Add("info", info);
            base.ValidateMethod("CredPaymentSetHold", parameters);
            return this.InvokeOperation<int>("CredPaymentSetHold", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// This builds the same five-key dictionary as the callback overload. Keep the keys of both
        /// overloads in step when the service signature changes, or one of them will stop matching.
        /// </summary>
        public InvokeOperation<int> CredPaymentSetHold(int? compId, IEnumerable<int> transIds, int? onHoldStat, int? newStat, string info)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("transIds", transIds);
            parameters.Add("onHoldStat", onHoldStat);
            parameters.Add("newStat", newStat);
            parameters.Add("info", info);
            base.ValidateMethod("CredPaymentSetHold", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CredPaymentSetHold", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// This has the same shape as CreditorGetVouchSeq but targets a different operation name.
        /// The name string given to ValidateMethod and InvokeOperation must be identical, since
        /// both look the operation up by that text.
        /// </summary>
        public InvokeOperation<string> DebtorGetVouchSeq(int? compID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("DebtorGetVouchSeq", parameters);
            return this.InvokeOperation<string>("DebtorGetVouchSeq", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// This is the callback-free form. The returned operation is the only handle to the
        /// eventual string result.
        /// </summary>
        public InvokeOperation<string> DebtorGetVouchSeq(int? compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("DebtorGetVouchSeq", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("DebtorGetVouchSeq", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// compId and arpAccountType are non-nullable ints here, so the caller must always supply
        /// values; only creditorNo can be null.
        /// </summary>
        public InvokeOperation<bool> doesAccountNoExist(string creditorNo, int compId, int arpAccountType, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("creditorNo", creditorNo);
            parameters.Add("compId", compId);
            parameters.Add("arpAccountType", arpAccountType);
            base.ValidateMethod("doesAccountNoExist", parameters);
            // The bool result is false by default until the call completes. A false Value read
            // before IsComplete, or when HasError is set, says nothing about whether the number
            // exists.
            return this.InvokeOperation<bool>("doesAccountNoExist", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// This is the callback-free variant. Callers must wait for completion before acting on
        /// Value.
        /// </summary>
        public InvokeOperation<bool> doesAccountNoExist(string creditorNo, int compId, int arpAccountType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("creditorNo", creditorNo);
            parameters.Add("compId", compId);
            parameters.Add("arpAccountType", arpAccountType);
            base.ValidateMethod("doesAccountNoExist", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("doesAccountNoExist", typeof(bool), parameters, true, null, null)));
        }

        /// <summary>
        /// throwException is forwarded to the service as data, and this proxy does not act on it.
        /// Any failure from the service reaches the client as the operation's Error, whatever flag
        /// is sent.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// This sends the same two keys as the callback overload, with null callback and userState.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// currencyId is nullable and is added as given, so null is sent to the service unchanged.
        /// </summary>
        public InvokeOperation<string> getCompanyCurrencyIsoString(int? currencyId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currencyId", currencyId);
            base.ValidateMethod("getCompanyCurrencyIsoString", parameters);
            return this.InvokeOperation<string>("getCompanyCurrencyIsoString", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> getCompanyCurrencyIsoString(int? currencyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currencyId", currencyId);
            base.ValidateMethod("getCompanyCurrencyIsoString", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("getCompanyCurrencyIsoString", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Unlike most of these operations, the result is a Company object rather than a primitive.
        /// typeof(Company) tells the framework what to deserialize the response into.
        /// </summary>
        public InvokeOperation<Company> GetCompanyInfoByID(int compID, Action<InvokeOperation<Company>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("GetCompanyInfoByID", parameters);
            return this.InvokeOperation<Company>("GetCompanyInfoByID", typeof(Company), parameters, true, callback, userState);
        }

        /// <summary>
        /// The result is cast to InvokeOperation&lt;Company&gt; so that Value is typed as a
        /// Company.
        /// </summary>
        public InvokeOperation<Company> GetCompanyInfoByID(int compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("GetCompanyInfoByID", parameters);
            return ((InvokeOperation<Company>)(this.InvokeOperation("GetCompanyInfoByID", typeof(Company), parameters, true, null, null)));
        }

        /// <summary>
        /// jobId is a non-nullable int, so zero is sent as zero and not as a missing value.
        /// </summary>
        public InvokeOperation<string> GetCompanyNameFromJobId(int jobId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            base.ValidateMethod("GetCompanyNameFromJobId", parameters);
            return this.InvokeOperation<string>("GetCompanyNameFromJobId", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetCompanyNameFromJobId(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            base.ValidateMethod("GetCompanyNameFromJobId", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanyNameFromJobId", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// This pairs compId with the same nameOrNumber and throwException arguments that
        /// GetBasicSetting sends, for a three-key request.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant builds an identical dictionary.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// The result type is int?, so a successful call can still leave Value null. Callers need a
        /// null check that is separate from checking HasError.
        /// </summary>
        public InvokeOperation<int?> GetDefaultCurrency(int companyId, Action<InvokeOperation<int?>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            base.ValidateMethod("GetDefaultCurrency", parameters);
            return this.InvokeOperation<int?>("GetDefaultCurrency", typeof(int?), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as above. The cast gives a typed InvokeOperation&lt;int?&gt;.
        /// </summary>
        public InvokeOperation<int?> GetDefaultCurrency(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            base.ValidateMethod("GetDefaultCurrency", parameters);
            return ((InvokeOperation<int?>)(this.InvokeOperation("GetDefaultCurrency", typeof(int?), parameters, true, null, null)));
        }

        /// <summary>
        /// This follows the same pattern as GetDefaultCurrency: a single companyId key and a
        /// nullable int result.
        /// </summary>
        public InvokeOperation<int?> GetDefaultPaymode(int companyId, Action<InvokeOperation<int?>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            base.ValidateMethod("GetDefaultPaymode", parameters);
            return this.InvokeOperation<int?>("GetDefaultPaymode", typeof(int?), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant of the call above.
        /// </summary>
        public InvokeOperation<int?> GetDefaultPaymode(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            base.ValidateMethod("GetDefaultPaymode", parameters);
            return ((InvokeOperation<int?>)(this.InvokeOperation("GetDefaultPaymode", typeof(int?), parameters, true, null, null)));
        }

        /// <summary>
        /// compID is sent under the key compID, so it must keep that exact casing to match the
        /// service parameter.
        /// </summary>
        public InvokeOperation<int?> GetDefaultPayModeCrCompByCompID(int compID, Action<InvokeOperation<int?>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("GetDefaultPayModeCrCompByCompID", parameters);
            return this.InvokeOperation<int?>("GetDefaultPayModeCrCompByCompID", typeof(int?), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant. A null Value after success is possible because the result is
        /// int?.
        /// </summary>
        public InvokeOperation<int?> GetDefaultPayModeCrCompByCompID(int compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            base.ValidateMethod("GetDefaultPayModeCrCompByCompID", parameters);
            return ((InvokeOperation<int?>)(this.InvokeOperation("GetDefaultPayModeCrCompByCompID", typeof(int?), parameters, true, null, null)));
        }

        /// <summary>
        /// ressId is sent under its name as it stands. The operation name and the key must both
        /// match the service.
        /// </summary>
        public InvokeOperation<string> GetEmployeeNameByRessId(int ressId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            base.ValidateMethod("GetEmployeeNameByRessId", parameters);
            return this.InvokeOperation<string>("GetEmployeeNameByRessId", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant of GetEmployeeNameByRessId.
        /// </summary>
        public InvokeOperation<string> GetEmployeeNameByRessId(int ressId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            base.ValidateMethod("GetEmployeeNameByRessId", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetEmployeeNameByRessId", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// The single messageID key yields a string result once the operation completes.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// This adds an lcid key alongside messageID. Both are non-nullable ints and go out in one
        /// request.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant. The two keys must match the callback overload.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Two non-nullable ids are sent together, and the nullable result may legitimately be null
        /// on success.
        /// </summary>
        public InvokeOperation<int?> GetPayModeCrCompByCompIDAndPayModeID(int compID, int payModeID, Action<InvokeOperation<int?>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("payModeID", payModeID);
            base.ValidateMethod("GetPayModeCrCompByCompIDAndPayModeID", parameters);
            return this.InvokeOperation<int?>("GetPayModeCrCompByCompIDAndPayModeID", typeof(int?), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant of the call above.
        /// </summary>
        public InvokeOperation<int?> GetPayModeCrCompByCompIDAndPayModeID(int compID, int payModeID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("payModeID", payModeID);
            base.ValidateMethod("GetPayModeCrCompByCompIDAndPayModeID", parameters);
            return ((InvokeOperation<int?>)(this.InvokeOperation("GetPayModeCrCompByCompIDAndPayModeID", typeof(int?), parameters, true, null, null)));
        }

        /// <summary>
        /// resourceId and settingId are both required ints. The string result is available only
        /// after completion.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant. It builds the same two keys.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Nothing here prevents repeat calls, so each invocation sends a separate request to the
        /// service. Callers must guard against double submission themselves.
        /// </summary>
        public InvokeOperation<int> SendPayment(int? compId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            base.ValidateMethod("SendPayment", parameters);
            return this.InvokeOperation<int>("SendPayment", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant. compId may be null and is sent as null.
        /// </summary>
        public InvokeOperation<int> SendPayment(int? compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            base.ValidateMethod("SendPayment", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("SendPayment", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// The operation takes no parameters, so null replaces the dictionary for both validation
        /// and invocation.
        /// </summary>
        public InvokeOperation<bool> ShowCheque(Action<InvokeOperation<bool>> callback, object userState)
        {
            base.ValidateMethod("ShowCheque", null);
            return this.InvokeOperation<bool>("ShowCheque", typeof(bool), null, true, callback, userState);
        }

        /// <summary>
        /// The callback-free variant of ShowCheque.
        /// </summary>
        public InvokeOperation<bool> ShowCheque()
        {
            base.ValidateMethod("ShowCheque", null);
            return ((InvokeOperation<bool>)(this.InvokeOperation("ShowCheque", typeof(bool), null, true, null, null)));
        }

        /// <summary>
        /// The return type is typeof(void), so the non-generic InvokeOperation is used and the
        /// callback receives an untyped operation with no result value. The nine values, including
        /// any null strings, are all placed in one dictionary and sent in a single request.
        /// </summary>
        public InvokeOperation UpdateCreditorPayment(int arpAccId, int crPayModeId, int crPayMethodId, string crPayCreditorNum, int paymentCardIdentificationNumberSetup, string bankRegNo, string bankAccNo, string swiftNo, string ibanNo, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("crPayModeId", crPayModeId);
            parameters.Add("crPayMethodId", crPayMethodId);
            parameters.Add("crPayCreditorNum", crPayCreditorNum);
            parameters.Add("paymentCardIdentificationNumberSetup", paymentCardIdentificationNumberSetup);
            parameters.Add("bankRegNo", bankRegNo);
            parameters.Add("bankAccNo", bankAccNo);
            parameters.Add("swiftNo", swiftNo);
            parameters.Add("ibanNo", ibanNo);
            // Validation covers all nine keys at once. Any failing argument stops the whole call
            // before a request is made.
            base.ValidateMethod("UpdateCreditorPayment", parameters);
            return this.InvokeOperation("UpdateCreditorPayment", typeof(void), parameters, true, callback, userState);
        }
    }
}
