/*
 * Starts named operations on the server for invoice ids, invoice lines, debtors, messages and
 * resource settings, and returns an asynchronous operation object for each. Every operation comes
 * as a pair of overloads: one takes a completion callback and a user state object, and the other
 * passes null for both and leaves the caller to watch the returned operation. Each method copies
 * its arguments into a dictionary keyed by parameter name and calls ValidateMethod with the
 * operation name. It then starts the call through the DomainContext base class. No state is kept
 * between calls, and the operation name string is the only link to the server method.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.DAL.DataAccess.Models; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.Invoice
{
    public sealed partial class JobInvoiceDomainContext : DomainContext
        {

        /// <summary>
        /// Callback overload: the generic base InvokeOperation returns at once. When the server
        /// replies, callback receives the finished operation, whose Value holds the id array and
        /// whose UserState is the userState passed here. The true argument marks the operation as
        /// having side effects, as every call in this class does, including the ones that only look
        /// things up.
        /// </summary>
        public InvokeOperation<int[]> GetMainAndSubInvoiceIdList(int mainInvoiceId, Action<InvokeOperation<int[]>> callback, object userState) 
        {
            // Keys must be spelled exactly like the server operation's parameter names, because
            // arguments travel by name, not by position. Dictionary.Add throws on a repeated key,
            // so each parameter is added once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mainInvoiceId", mainInvoiceId);
            // ValidateMethod runs before the request is started, so an exception from it stops the
            // call and nothing reaches the server.
            base.ValidateMethod("GetMainAndSubInvoiceIdList", parameters);
            return base.InvokeOperation<int[]>("GetMainAndSubInvoiceIdList", typeof(int[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback. Value is not ready when this method returns, so the caller
        /// must wait for the operation's Completed event or check IsComplete before reading it.
        /// </summary>
        public InvokeOperation<int[]> GetMainAndSubInvoiceIdList(int mainInvoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mainInvoiceId", mainInvoiceId);
            base.ValidateMethod("GetMainAndSubInvoiceIdList", parameters);
            // The non-generic base call is declared to return InvokeOperation, so the result is
            // cast to the typed form. If the returned object is not an InvokeOperation<int[]>, the
            // cast throws InvalidCastException.
            return ((InvokeOperation<int[]>)(this.InvokeOperation("GetMainAndSubInvoiceIdList", typeof(int[]), parameters, true, null, null)));
        }


        /// <summary>
        /// The dictionary holds a reference to items, not a copy, and this method never enumerates
        /// it. A null or empty sequence is passed on unchanged, and later changes to a lazy source
        /// can change what is read.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> JobInvoiceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            base.ValidateMethod("JobInvoiceActivityDuplicateLines", parameters);
            return base.InvokeOperation<System.Nullable<int>>("JobInvoiceActivityDuplicateLines", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload. The result is a nullable int, so callers must
        /// test Value for null before using it as a number.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> JobInvoiceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            base.ValidateMethod("JobInvoiceActivityDuplicateLines", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobInvoiceActivityDuplicateLines", typeof(System.Nullable<int>), parameters, true, null, null)));
        }



        //JobInvoiceOperationService.JobFakturaPhaseDelete -------------------->

        public InvokeOperation JobFakturaPhaseDelete(int invoiceId, Action<InvokeOperation> callback, object userState) {
            // Passing typeof(void) tells the base class to expect no return value. The returned
            // InvokeOperation therefore carries only completion and error state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobFakturaPhaseDelete", parameters);
            return base.InvokeOperation("JobFakturaPhaseDelete", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Without a callback, success or failure is reported only through the returned operation:
        /// its Completed event, HasError and Error.
        /// </summary>
        public InvokeOperation JobFakturaPhaseDelete(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobFakturaPhaseDelete", parameters);
            return this.InvokeOperation("JobFakturaPhaseDelete", typeof(void), parameters, true, null, null);
        }


        //JobInvoiceOperationService.JobInvApprApprove -------------------->

        public InvokeOperation JobInvApprApprove(System.Nullable<int> invoiceId, JobInvoice jobInvoice, Action<InvokeOperation> callback, object userState) {
            // invoiceId and the jobInvoice entity go as two separate parameters. invoiceId may be
            // null, and null is sent as a null argument rather than left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("jobInvoice", jobInvoice);
            base.ValidateMethod("JobInvApprApprove", parameters);
            return base.InvokeOperation("JobInvApprApprove", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same two-argument request as the callback overload. The caller observes completion
        /// through the returned void operation.
        /// </summary>
        public InvokeOperation JobInvApprApprove(System.Nullable<int> invoiceId, JobInvoice jobInvoice) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("jobInvoice", jobInvoice);
            base.ValidateMethod("JobInvApprApprove", parameters);
            return this.InvokeOperation("JobInvApprApprove", typeof(void), parameters, true, null, null);
        }


        //JobInvoiceOperationService.JobInvoiceApproveCheck -------------------->

        public InvokeOperation<string> JobInvoiceApproveCheck(int invoiceId, Action<InvokeOperation<string>> callback, object userState) {
            // The reply is a string, which the callback reads from Value once the server has
            // answered. No result is available while the operation is still pending.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvoiceApproveCheck", parameters);
            return base.InvokeOperation<string>("JobInvoiceApproveCheck", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Returns immediately with a pending string operation. The text appears in Value only
        /// after completion.
        /// </summary>
        public InvokeOperation<string> JobInvoiceApproveCheck(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvoiceApproveCheck", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("JobInvoiceApproveCheck", typeof(string), parameters, true, null, null)));
        }


        //JobInvoiceOperationService.JobInvoiceContactAddNew -------------------->

        public InvokeOperation<System.Nullable<int>> JobInvoiceContactAddNew(System.Nullable<int> invoiceId, string contactName, string email, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // A null invoiceId is sent as null, not skipped. contactName and email are passed
            // through as given, so empty or null strings reach the server unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("contactName", contactName);
            parameters.Add("email", email);
            base.ValidateMethod("JobInvoiceContactAddNew", parameters);
            return base.InvokeOperation<System.Nullable<int>>("JobInvoiceContactAddNew", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Value holds a nullable int from the server once the operation completes. Callers must
        /// handle a null result.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> JobInvoiceContactAddNew(System.Nullable<int> invoiceId, string contactName, string email) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("contactName", contactName);
            parameters.Add("email", email);
            base.ValidateMethod("JobInvoiceContactAddNew", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobInvoiceContactAddNew", typeof(System.Nullable<int>), parameters, true, null, null)));
        }


        //JobInvoiceOperationService.JobInvoiceCurrencyConvert -------------------->

        public InvokeOperation JobInvoiceCurrencyConvert(int invoiceId, System.Nullable<int> newCurrencyId, bool convertLines, Action<InvokeOperation> callback, object userState) {
            // convertLines is a plain bool, so it is sent on every call. newCurrencyId is nullable
            // and goes as null when absent. The order of Add calls does not matter, because
            // arguments are matched by key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("newCurrencyId", newCurrencyId);
            parameters.Add("convertLines", convertLines);
            base.ValidateMethod("JobInvoiceCurrencyConvert", parameters);
            return base.InvokeOperation("JobInvoiceCurrencyConvert", typeof(void), parameters, true, callback, userState);
        }

        public InvokeOperation JobInvoiceCurrencyConvert(int invoiceId, System.Nullable<int> newCurrencyId, bool convertLines) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("newCurrencyId", newCurrencyId);
            parameters.Add("convertLines", convertLines);
            base.ValidateMethod("JobInvoiceCurrencyConvert", parameters);
            return this.InvokeOperation("JobInvoiceCurrencyConvert", typeof(void), parameters, true, null, null);
        }


        //JobInvoiceOperationService.JobInvoiceDuplicate -------------------->

        public InvokeOperation<int> JobInvoiceDuplicate(System.Nullable<int> currentInvoice, System.Nullable<bool> priceUpdateCheck, System.Nullable<int> invoiceTypeId, System.DateTime invoiceDate, Action<InvokeOperation<int>> callback, object userState) {
            // invoiceDate is a non-nullable DateTime, so an unset default(DateTime) is still sent
            // as an ordinary date. The three nullable arguments may each be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentInvoice", currentInvoice);
            parameters.Add("priceUpdateCheck", priceUpdateCheck);
            parameters.Add("invoiceTypeId", invoiceTypeId);
            parameters.Add("invoiceDate", invoiceDate);
            base.ValidateMethod("JobInvoiceDuplicate", parameters);
            return base.InvokeOperation<int>("JobInvoiceDuplicate", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// The result type is a non-nullable int. Callers read it from Value only after the
        /// operation has completed without error.
        /// </summary>
        public InvokeOperation<int> JobInvoiceDuplicate(System.Nullable<int> currentInvoice, System.Nullable<bool> priceUpdateCheck, System.Nullable<int> invoiceTypeId, System.DateTime invoiceDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentInvoice", currentInvoice);
            parameters.Add("priceUpdateCheck", priceUpdateCheck);
            parameters.Add("invoiceTypeId", invoiceTypeId);
            parameters.Add("invoiceDate", invoiceDate);
            base.ValidateMethod("JobInvoiceDuplicate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobInvoiceDuplicate", typeof(int), parameters, true, null, null)));
        }


        //JobInvoiceOperationService.JobInvoiceUpdatePrices -------------------->

        public InvokeOperation<int> JobInvoiceUpdatePrices(System.Nullable<int> invoiceID, Action<InvokeOperation<int>> callback, object userState) {
            // The key here is spelled invoiceID with a capital D, unlike invoiceId elsewhere in
            // this class. It must stay exactly as the server parameter is named, since arguments
            // are bound by key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            base.ValidateMethod("JobInvoiceUpdatePrices", parameters);
            return base.InvokeOperation<int>("JobInvoiceUpdatePrices", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same invoiceID key and int result as the callback overload. The returned operation is
        /// still pending when this method returns.
        /// </summary>
        public InvokeOperation<int> JobInvoiceUpdatePrices(System.Nullable<int> invoiceID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            base.ValidateMethod("JobInvoiceUpdatePrices", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobInvoiceUpdatePrices", typeof(int), parameters, true, null, null)));
        }


        //JobInvoiceOperationService.JobInvPayModeUpdate -------------------->

        public InvokeOperation JobInvPayModeUpdate(System.Nullable<int> invoiceId, System.Nullable<int> payModeId, Action<InvokeOperation> callback, object userState) {
            // Both ids are nullable and are sent as null when they have no value. No range or
            // existence check is made here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("payModeId", payModeId);
            base.ValidateMethod("JobInvPayModeUpdate", parameters);
            return base.InvokeOperation("JobInvPayModeUpdate", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Void request. Completion and any error show only on the returned operation.
        /// </summary>
        public InvokeOperation JobInvPayModeUpdate(System.Nullable<int> invoiceId, System.Nullable<int> payModeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("payModeId", payModeId);
            base.ValidateMethod("JobInvPayModeUpdate", parameters);
            return this.InvokeOperation("JobInvPayModeUpdate", typeof(void), parameters, true, null, null);
        }


        // Hente messageList

        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Looks up a text by a numeric id. The WithLcid variant below differs only by its
            // extra lcid parameter and its operation name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Pending string operation. Value is filled when the reply arrives.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// lcid is passed as a plain int. Nothing here checks that it is a known locale identifier,
        /// so any value, including zero or a negative number, reaches the server.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same two keys as the callback overload. The cast gives the caller a typed Value of
        /// string.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }


        // Metoder for hente ressurs (taxcode brukes formodentlig ikke enn s bruk callback i kallende kode):

        public InvokeOperation<string> GetTaxCodeName(int taxCodeId, Action<InvokeOperation<string>> callback, object userState) {
            // Value holds the returned name once the operation completes. Code that reads Value
            // straight after the call gets no result yet.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            base.ValidateMethod("GetTaxCodeName", parameters);
            return base.InvokeOperation<string>("GetTaxCodeName", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Returns before the server answers, so the name must be read after completion.
        /// </summary>
        public InvokeOperation<string> GetTaxCodeName(int taxCodeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            base.ValidateMethod("GetTaxCodeName", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetTaxCodeName", typeof(string), parameters, true, null, null)));
        }


        /// <summary>
        /// phaseNum and priceId may be null, while lineNo and pricelistId are always sent as
        /// integers. Nothing here checks their ranges, so zero or negative values go through as
        /// given.
        /// </summary>
        public InvokeOperation<int> InsertLinesByPricelistId(System.Nullable<int> phaseNum, System.Nullable<int> priceId, int lineNo, int pricelistId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("phaseNum", phaseNum);
            parameters.Add("priceId", priceId);
            parameters.Add("lineNo", lineNo);
            parameters.Add("pricelistId", pricelistId);
            base.ValidateMethod("InsertLinesByPricelistId", parameters);
            return base.InvokeOperation<int>("InsertLinesByPricelistId", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same four arguments as the callback overload. The int result is available in Value only
        /// after completion.
        /// </summary>
        public InvokeOperation<int> InsertLinesByPricelistId(System.Nullable<int> phaseNum, System.Nullable<int> priceId, int lineNo, int pricelistId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("phaseNum", phaseNum);
            parameters.Add("priceId", priceId);
            parameters.Add("lineNo", lineNo);
            parameters.Add("pricelistId", pricelistId);
            base.ValidateMethod("InsertLinesByPricelistId", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("InsertLinesByPricelistId", typeof(int), parameters, true, null, null)));
        }



        // Get extra setting

        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are required ints, and the returned string for that resource and setting
            // pair arrives in Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Pending string operation. Read Value after Completed fires.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }



        //JobInvoiceOperationService.JobInvDebtorattChange -------------------->

        public InvokeOperation<string> JobInvDebtorattChange(int invoiceId, Action<InvokeOperation<string>> callback, object userState) {
            // A single required invoiceId, with a string reply. The callback reads the text from
            // Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvDebtorattChange", parameters);
            return base.InvokeOperation<string>("JobInvDebtorattChange", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Returns immediately. The string result is filled in when the server responds.
        /// </summary>
        public InvokeOperation<string> JobInvDebtorattChange(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvDebtorattChange", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("JobInvDebtorattChange", typeof(string), parameters, true, null, null)));
        }

        //JobInvoiceOperationService.JobInvDebtorChange -------------------->

        public InvokeOperation JobInvDebtorChange(System.Nullable<int> invoiceId, System.Nullable<int> debtorId, bool allowBlocked, Action<InvokeOperation> callback, object userState) {
            // allowBlocked is sent as a bool flag alongside the two nullable ids. This method
            // takes no decision from it; the flag is simply forwarded.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("debtorId", debtorId);
            parameters.Add("allowBlocked", allowBlocked);
            base.ValidateMethod("JobInvDebtorChange", parameters);
            return base.InvokeOperation("JobInvDebtorChange", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Void request with the same three arguments. The caller sees only completion and error
        /// state.
        /// </summary>
        public InvokeOperation JobInvDebtorChange(System.Nullable<int> invoiceId, System.Nullable<int> debtorId, bool allowBlocked) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("debtorId", debtorId);
            parameters.Add("allowBlocked", allowBlocked);
            base.ValidateMethod("JobInvDebtorChange", parameters);
            return this.InvokeOperation("JobInvDebtorChange", typeof(void), parameters, true, null, null);
        }


        //JobInvoiceOperationService.JobInvExpenditurRefUpdate -------------------->

        public InvokeOperation JobInvExpenditurRefUpdate(System.Nullable<int> invId, System.Nullable<decimal> invAmount, bool resetSelection, Action<InvokeOperation> callback, object userState) {
            // invAmount is a nullable decimal, so a missing amount is sent as null rather than as
            // zero. resetSelection is a bool and is sent on every call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("invAmount", invAmount);
            parameters.Add("resetSelection", resetSelection);
            base.ValidateMethod("JobInvExpenditurRefUpdate", parameters);
            return base.InvokeOperation("JobInvExpenditurRefUpdate", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same three arguments as the callback overload. The returned void operation is pending
        /// when this method returns.
        /// </summary>
        public InvokeOperation JobInvExpenditurRefUpdate(System.Nullable<int> invId, System.Nullable<decimal> invAmount, bool resetSelection) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("invAmount", invAmount);
            parameters.Add("resetSelection", resetSelection);
            base.ValidateMethod("JobInvExpenditurRefUpdate", parameters);
            return this.InvokeOperation("JobInvExpenditurRefUpdate", typeof(void), parameters, true, null, null);
        }


        //JobInvoiceOperationService.JobInvJoinAddSubInv -------------------->

        public InvokeOperation<int> JobInvJoinAddSubInv(int userId, int jobId, int invoiceId, System.Nullable<int> datasource, System.Nullable<int> invoiceType, Action<InvokeOperation<int>> callback, object userState) {
            // userId, jobId and invoiceId are required ints, while datasource and invoiceType may
            // be null. All five are sent under their exact key names, and the int result comes
            // back in Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("datasource", datasource);
            parameters.Add("invoiceType", invoiceType);
            base.ValidateMethod("JobInvJoinAddSubInv", parameters);
            return base.InvokeOperation<int>("JobInvJoinAddSubInv", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same five arguments as the callback overload. The cast gives the caller a typed Value of
        /// int after completion.
        /// </summary>
        public InvokeOperation<int> JobInvJoinAddSubInv(int userId, int jobId, int invoiceId, System.Nullable<int> datasource, System.Nullable<int> invoiceType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("datasource", datasource);
            parameters.Add("invoiceType", invoiceType);
            base.ValidateMethod("JobInvJoinAddSubInv", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobInvJoinAddSubInv", typeof(int), parameters, true, null, null)));
        }


        //JobInvoiceOperationService.JobInvPhaseRenum -------------------->

        public InvokeOperation JobInvPhaseRenum(int invoiceId, Action<InvokeOperation> callback, object userState) {
            // Single-argument void operation. The callback receives the finished operation with no
            // value, only its error state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvPhaseRenum", parameters);
            return base.InvokeOperation("JobInvPhaseRenum", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Returns a pending void operation. Watch its Completed event or HasError to learn the
        /// outcome.
        /// </summary>
        public InvokeOperation JobInvPhaseRenum(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("JobInvPhaseRenum", parameters);
            return this.InvokeOperation("JobInvPhaseRenum", typeof(void), parameters, true, null, null);
        }

        }

}
