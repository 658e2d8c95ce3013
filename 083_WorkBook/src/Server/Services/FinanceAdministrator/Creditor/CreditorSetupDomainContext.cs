#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'CreditorSetupDomainContext' DomainContext wraps the 'CreditorSetupService' DomainService
    /// allowing Silverlight clients to perform common query and update operations.  The
    ///  operations are performed by the DomainService on the web server.
    /// </summary>
    public sealed partial class CreditorSetupDomainContext : DomainContext {

        #region Invoke Operations
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentCreate' operation.
        /// </summary>
        /// <param name="compId">
        /// Value of the 'compId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payModeId">
        /// Value of the 'payModeId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="currId">
        /// Value of the 'currId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payUntilDate">
        /// Value of the 'payUntilDate' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="firstPayDate">
        /// Value of the 'firstPayDate' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payGroupId">
        /// Value of the 'payGroupId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="includeAll">
        /// Value of the 'includeAll' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="fixpayment">
        /// Value of the 'fixpayment' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentCreate' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int[]> ArpCreditorPaymentCreate(Nullable<int> compId, Nullable<int> payModeId, Nullable<int> currId, Nullable<global::System.DateTime> payUntilDate, Nullable<global::System.DateTime> firstPayDate, Nullable<int> payGroupId, Nullable<int> arpAccId, Nullable<bool> includeAll, Nullable<bool> fixpayment, Action<InvokeOperation<int[]>> callback, object userState) {
            // Each key must be spelled exactly like the server operation's parameter name, because
            // the dictionary is matched to the server parameters by these names. Dictionary.Add
            // throws on a duplicate key, so each name may appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null Nullable value is still added as an entry with a null value. The key is
            // present either way, and the server decides what a missing value means.
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            parameters.Add("currId", currId);
            parameters.Add("payUntilDate", payUntilDate);
            parameters.Add("firstPayDate", firstPayDate);
            parameters.Add("payGroupId", payGroupId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("includeAll", includeAll);
            parameters.Add("fixpayment", fixpayment);
            // ValidateMethod runs before anything is sent. A validation failure throws here, so no
            // request is made and no callback runs.
            base.ValidateMethod("ArpCreditorPaymentCreate", parameters);
            // The operation name and return type passed here must match the server operation's
            // name and return type. The callback and userState passed in are handed to the
            // framework, which invokes the callback on completion. Passing true for hasSideEffects
            // has the framework send the call as a POST rather than a GET.
            return this.InvokeOperation<int[]>("ArpCreditorPaymentCreate", typeof(int[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentCreate' operation.
        /// </summary>
        /// <param name="compId">
        /// Value of the 'compId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payModeId">
        /// Value of the 'payModeId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="currId">
        /// Value of the 'currId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payUntilDate">
        /// Value of the 'payUntilDate' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="firstPayDate">
        /// Value of the 'firstPayDate' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="payGroupId">
        /// Value of the 'payGroupId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="includeAll">
        /// Value of the 'includeAll' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <param name="fixpayment">
        /// Value of the 'fixpayment' parameter to pass to the 'ArpCreditorPaymentCreate' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int[]> ArpCreditorPaymentCreate(Nullable<int> compId, Nullable<int> payModeId, Nullable<int> currId, Nullable<global::System.DateTime> payUntilDate, Nullable<global::System.DateTime> firstPayDate, Nullable<int> payGroupId, Nullable<int> arpAccId, Nullable<bool> includeAll, Nullable<bool> fixpayment) {
            // This overload builds the same parameter set as the callback overload. Any parameter
            // added or renamed in one overload must be changed the same way in the other.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            parameters.Add("currId", currId);
            parameters.Add("payUntilDate", payUntilDate);
            parameters.Add("firstPayDate", firstPayDate);
            parameters.Add("payGroupId", payGroupId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("includeAll", includeAll);
            parameters.Add("fixpayment", fixpayment);
            // ValidateMethod runs before any request is sent. The same parameter dictionary is
            // validated and then sent, so what is validated is exactly what goes over the wire.
            base.ValidateMethod("ArpCreditorPaymentCreate", parameters);
            // Without a callback, the result can only be read from the returned operation after it
            // completes. The base InvokeOperation returns the non-generic type, so the cast to
            // InvokeOperation<int[]> relies on the return type given here being int[].
            return ((InvokeOperation<int[]>)(this.InvokeOperation("ArpCreditorPaymentCreate", typeof(int[]), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentCreateRecalculation' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentCreateRecalculation' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentCreateRecalculation' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentCreateRecalculation(Nullable<int> arpPayId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // arpPayId is always added, even when null, so the key is always present.
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentCreateRecalculation", parameters);
            // The operation returns an int. The callback should check for an error before reading
            // Value.
            return this.InvokeOperation<int>("ArpCreditorPaymentCreateRecalculation", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentCreateRecalculation' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentCreateRecalculation' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentCreateRecalculation(Nullable<int> arpPayId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentCreateRecalculation", parameters);
            // The cast relies on the declared return type being int. It must stay in step with the
            // typeof argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentCreateRecalculation", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDelete' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDelete' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentDelete' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDelete(Nullable<int> arpPayId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // arpPayId is always added, even when null.
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentDelete", parameters);
            // The operation returns an int. An error must be checked before Value is read.
            return this.InvokeOperation<int>("ArpCreditorPaymentDelete", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDelete' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDelete' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDelete(Nullable<int> arpPayId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentDelete", parameters);
            // The cast relies on the declared return type being int. It must stay in step with the
            // typeof argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentDelete", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <param name="arpPayPaymentId">
        /// Value of the 'arpPayPaymentId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentDeletePaymentLine' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeletePaymentLine(Nullable<int> arpPayId, Nullable<int> arpAccId, Nullable<int> arpPayPaymentId, Action<InvokeOperation<int>> callback, object userState) {
            // All three ids are always sent together, including any null ones.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("arpPayPaymentId", arpPayPaymentId);
            base.ValidateMethod("ArpCreditorPaymentDeletePaymentLine", parameters);
            // The operation returns an int. An error must be checked before Value is read.
            return this.InvokeOperation<int>("ArpCreditorPaymentDeletePaymentLine", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <param name="arpPayPaymentId">
        /// Value of the 'arpPayPaymentId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLine' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeletePaymentLine(Nullable<int> arpPayId, Nullable<int> arpAccId, Nullable<int> arpPayPaymentId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("arpPayPaymentId", arpPayPaymentId);
            base.ValidateMethod("ArpCreditorPaymentDeletePaymentLine", parameters);
            // The cast relies on the declared return type being int. It must stay in step with the
            // typeof argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentDeletePaymentLine", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeletePaymentLineNotSelected' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLineNotSelected' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentDeletePaymentLineNotSelected' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeletePaymentLineNotSelected(Nullable<int> arpPayId, Action<InvokeOperation<int>> callback, object userState) {
            // Only arpPayId is sent, and the key is present even when the value is null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentDeletePaymentLineNotSelected", parameters);
            // The operation returns an int. An error must be checked before Value is read.
            return this.InvokeOperation<int>("ArpCreditorPaymentDeletePaymentLineNotSelected", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeletePaymentLineNotSelected' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeletePaymentLineNotSelected' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeletePaymentLineNotSelected(Nullable<int> arpPayId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            base.ValidateMethod("ArpCreditorPaymentDeletePaymentLineNotSelected", parameters);
            // The cast relies on the declared return type being int. It must stay in step with the
            // typeof argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentDeletePaymentLineNotSelected", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCreditorPaymentDeleteSettleError' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeleteSettleError(Nullable<int> arpPayId, Nullable<int> arpAccId, Action<InvokeOperation<int>> callback, object userState) {
            // Both ids are always sent, even when null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpCreditorPaymentDeleteSettleError", parameters);
            // The operation returns an int. An error must be checked before Value is read.
            return this.InvokeOperation<int>("ArpCreditorPaymentDeleteSettleError", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </param>
        /// <param name="arpAccId">
        /// Value of the 'arpAccId' parameter to pass to the 'ArpCreditorPaymentDeleteSettleError' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<int> ArpCreditorPaymentDeleteSettleError(Nullable<int> arpPayId, Nullable<int> arpAccId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpCreditorPaymentDeleteSettleError", parameters);
            // The cast relies on the declared return type being int. It must stay in step with the
            // typeof argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentDeleteSettleError", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ArpCrPayDeletePaymentDetail' operation.
        /// </summary>
        /// <param name="PaySettle">
        /// Value of the 'PaySettle' parameter to pass to the 'ArpCrPayDeletePaymentDetail' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCrPayDeletePaymentDetail' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.
        /// </returns>
        public InvokeOperation ArpCrPayDeletePaymentDetail(global::System.Collections.Generic.List<ArpPaySettleView> PaySettle, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole list is sent as one parameter value. An empty list is still sent as a
            // list, and a null list is sent as null.
            parameters.Add("PaySettle", PaySettle);
            base.ValidateMethod("ArpCrPayDeletePaymentDetail", parameters);
            // The void operation is requested with typeof(void) and returns the non-generic
            // InvokeOperation, so no value comes back to the caller. Only completion and any error
            // can be observed.
            return this.InvokeOperation("ArpCrPayDeletePaymentDetail", typeof(void), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCrPayDeletePaymentDetail' operation.
        /// </summary>
        /// <param name="PaySettle">
        /// Value of the 'PaySettle' parameter to pass to the 'ArpCrPayDeletePaymentDetail' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.  They may also be used
        /// to determine when a group of invoke operations have completed by passing
        /// this reference to <see cref="DomainContext.Load(InvokeOperation)" />.
        /// </returns>
        public InvokeOperation ArpCrPayDeletePaymentDetail(global::System.Collections.Generic.List<ArpPaySettleView> PaySettle) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PaySettle", PaySettle);
            base.ValidateMethod("ArpCrPayDeletePaymentDetail", parameters);
            // The return type is typeof(void) and there is no callback, so the caller can only
            // check completion and errors on the returned operation.
            return this.InvokeOperation("ArpCrPayDeletePaymentDetail", typeof(void), parameters, true, null, null);
        }
    
        /// <summary>
        /// Invokes the 'ArpCrPayParkPaymentDetail' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="arpPayPaymentId">
        /// Value of the 'arpPayPaymentId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="arpPaySettleId">
        /// Value of the 'arpPaySettleId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="onHoldStat">
        /// Value of the 'onHoldStat' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="newStat">
        /// Value of the 'newStat' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="info">
        /// Value of the 'info' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpCrPayParkPaymentDetail' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.
        /// </returns>
        public InvokeOperation ArpCrPayParkPaymentDetail(Nullable<int> arpPayId, Nullable<int> arpPayPaymentId, Nullable<int> arpPaySettleId, Nullable<int> onHoldStat, Nullable<int> newStat, string info, Action<InvokeOperation> callback, object userState) {
            // All six values are always added, and the null ones are sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpPayPaymentId", arpPayPaymentId);
            parameters.Add("arpPaySettleId", arpPaySettleId);
            parameters.Add("onHoldStat", onHoldStat);
            parameters.Add("newStat", newStat);
            // Like the other entries, info is added even when it is null, so the key is always
            // present.
            parameters.Add("info", info);
            base.ValidateMethod("ArpCrPayParkPaymentDetail", parameters);
            // The info string goes out as given. Null and empty strings are not changed on this
            // side.
            return this.InvokeOperation("ArpCrPayParkPaymentDetail", typeof(void), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpCrPayParkPaymentDetail' operation.
        /// </summary>
        /// <param name="arpPayId">
        /// Value of the 'arpPayId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="arpPayPaymentId">
        /// Value of the 'arpPayPaymentId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="arpPaySettleId">
        /// Value of the 'arpPaySettleId' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="onHoldStat">
        /// Value of the 'onHoldStat' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="newStat">
        /// Value of the 'newStat' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <param name="info">
        /// Value of the 'info' parameter to pass to the 'ArpCrPayParkPaymentDetail' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.  They may also be used
        /// to determine when a group of invoke operations have completed by passing
        /// this reference to <see cref="DomainContext.Load(InvokeOperation)" />.
        /// </returns>
        public InvokeOperation ArpCrPayParkPaymentDetail(Nullable<int> arpPayId, Nullable<int> arpPayPaymentId, Nullable<int> arpPaySettleId, Nullable<int> onHoldStat, Nullable<int> newStat, string info) {
            // This overload adds the same six keys as the callback overload. Both must change
            // together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            parameters.Add("arpPayPaymentId", arpPayPaymentId);
            parameters.Add("arpPaySettleId", arpPaySettleId);
            parameters.Add("onHoldStat", onHoldStat);
            parameters.Add("newStat", newStat);
            parameters.Add("info", info);
            base.ValidateMethod("ArpCrPayParkPaymentDetail", parameters);
            return this.InvokeOperation("ArpCrPayParkPaymentDetail", typeof(void), parameters, true, null, null);
        }
    
        /// <summary>
        /// Invokes the 'ArpDebtorCreate' operation.
        /// </summary>
        /// <param name="compID">
        /// Value of the 'compID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpAccNumber">
        /// Value of the 'arpAccNumber' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpName">
        /// Value of the 'arpName' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpGroup">
        /// Value of the 'arpGroup' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="contact">
        /// Value of the 'contact' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbPayTermID">
        /// Value of the 'dbPayTermID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbVatID">
        /// Value of the 'dbVatID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbSalesTaxId">
        /// Value of the 'dbSalesTaxId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="currencyID">
        /// Value of the 'currencyID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="languageID">
        /// Value of the 'languageID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbPayModeID">
        /// Value of the 'dbPayModeID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address">
        /// Value of the 'address' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address2">
        /// Value of the 'address2' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address3">
        /// Value of the 'address3' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="zipcode">
        /// Value of the 'zipcode' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="city">
        /// Value of the 'city' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="countryId">
        /// Value of the 'countryId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="stateId">
        /// Value of the 'stateId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="countyId">
        /// Value of the 'countyId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="publicNumber">
        /// Value of the 'publicNumber' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="publicRegNoCheck">
        /// Value of the 'publicRegNoCheck' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="reportingGroupId">
        /// Value of the 'reportingGroupId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ArpDebtorCreate' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.Nullable<int>> ArpDebtorCreate(Nullable<int> compID, string arpAccNumber, string arpName, Nullable<int> arpGroup, string contact, Nullable<int> dbPayTermID, Nullable<int> dbVatID, Nullable<int> dbSalesTaxId, Nullable<int> currencyID, Nullable<int> languageID, Nullable<int> dbPayModeID, string address, string address2, string address3, string zipcode, string city, Nullable<int> countryId, Nullable<int> stateId, Nullable<int> countyId, string publicNumber, Nullable<int> publicRegNoCheck, Nullable<int> reportingGroupId, Action<InvokeOperation<global::System.Nullable<int>>> callback, object userState) {
            // All 22 parameters are always sent, including null strings and null ids. Keeping the
            // keys in signature order has no effect on matching, because the server matches them
            // by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("arpAccNumber", arpAccNumber);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("contact", contact);
            parameters.Add("dbPayTermID", dbPayTermID);
            parameters.Add("dbVatID", dbVatID);
            parameters.Add("dbSalesTaxId", dbSalesTaxId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("languageID", languageID);
            parameters.Add("dbPayModeID", dbPayModeID);
            parameters.Add("address", address);
            parameters.Add("address2", address2);
            parameters.Add("address3", address3);
            parameters.Add("zipcode", zipcode);
            parameters.Add("city", city);
            parameters.Add("countryId", countryId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicNumber", publicNumber);
            parameters.Add("publicRegNoCheck", publicRegNoCheck);
            parameters.Add("reportingGroupId", reportingGroupId);
            // Validation covers the full set of 22 entries. A parameter missing from the
            // dictionary would fail the check against the operation's parameter list.
            base.ValidateMethod("ArpDebtorCreate", parameters);
            // The result type is a nullable int. A completed call can therefore yield null, and
            // callers must check HasValue before using the value.
            return this.InvokeOperation<global::System.Nullable<int>>("ArpDebtorCreate", typeof(global::System.Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ArpDebtorCreate' operation.
        /// </summary>
        /// <param name="compID">
        /// Value of the 'compID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpAccNumber">
        /// Value of the 'arpAccNumber' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpName">
        /// Value of the 'arpName' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="arpGroup">
        /// Value of the 'arpGroup' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="contact">
        /// Value of the 'contact' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbPayTermID">
        /// Value of the 'dbPayTermID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbVatID">
        /// Value of the 'dbVatID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbSalesTaxId">
        /// Value of the 'dbSalesTaxId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="currencyID">
        /// Value of the 'currencyID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="languageID">
        /// Value of the 'languageID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="dbPayModeID">
        /// Value of the 'dbPayModeID' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address">
        /// Value of the 'address' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address2">
        /// Value of the 'address2' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="address3">
        /// Value of the 'address3' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="zipcode">
        /// Value of the 'zipcode' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="city">
        /// Value of the 'city' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="countryId">
        /// Value of the 'countryId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="stateId">
        /// Value of the 'stateId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="countyId">
        /// Value of the 'countyId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="publicNumber">
        /// Value of the 'publicNumber' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="publicRegNoCheck">
        /// Value of the 'publicRegNoCheck' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <param name="reportingGroupId">
        /// Value of the 'reportingGroupId' parameter to pass to the 'ArpDebtorCreate' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<global::System.Nullable<int>> ArpDebtorCreate(Nullable<int> compID, string arpAccNumber, string arpName, Nullable<int> arpGroup, string contact, Nullable<int> dbPayTermID, Nullable<int> dbVatID, Nullable<int> dbSalesTaxId, Nullable<int> currencyID, Nullable<int> languageID, Nullable<int> dbPayModeID, string address, string address2, string address3, string zipcode, string city, Nullable<int> countryId, Nullable<int> stateId, Nullable<int> countyId, string publicNumber, Nullable<int> publicRegNoCheck, Nullable<int> reportingGroupId) {
            // This overload adds the same 22 keys as the callback overload. Both must change
            // together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("arpAccNumber", arpAccNumber);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("contact", contact);
            parameters.Add("dbPayTermID", dbPayTermID);
            parameters.Add("dbVatID", dbVatID);
            parameters.Add("dbSalesTaxId", dbSalesTaxId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("languageID", languageID);
            parameters.Add("dbPayModeID", dbPayModeID);
            parameters.Add("address", address);
            parameters.Add("address2", address2);
            parameters.Add("address3", address3);
            parameters.Add("zipcode", zipcode);
            parameters.Add("city", city);
            parameters.Add("countryId", countryId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicNumber", publicNumber);
            parameters.Add("publicRegNoCheck", publicRegNoCheck);
            parameters.Add("reportingGroupId", reportingGroupId);
            base.ValidateMethod("ArpDebtorCreate", parameters);
            // The cast relies on the declared return type being Nullable<int>. It must stay in
            // step with the typeof argument.
            return ((InvokeOperation<global::System.Nullable<int>>)(this.InvokeOperation("ArpDebtorCreate", typeof(global::System.Nullable<int>), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNo' operation.
        /// </summary>
        /// <param name="arpaccId">
        /// Value of the 'arpaccId' parameter to pass to the 'CheckForDuplicateRegNo' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'CheckForDuplicateRegNo' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.String> CheckForDuplicateRegNo(int arpaccId, Action<InvokeOperation<global::System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // arpaccId is a non-nullable int here, so the value is always sent. A value of 0 goes
            // out as 0, not as null.
            parameters.Add("arpaccId", arpaccId);
            base.ValidateMethod("CheckForDuplicateRegNo", parameters);
            // The operation returns a string. A completed call can yield null, so callers should
            // not assume text is present.
            return this.InvokeOperation<global::System.String>("CheckForDuplicateRegNo", typeof(global::System.String), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNo' operation.
        /// </summary>
        /// <param name="arpaccId">
        /// Value of the 'arpaccId' parameter to pass to the 'CheckForDuplicateRegNo' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<global::System.String> CheckForDuplicateRegNo(int arpaccId) {
            // This overload adds the same key as the callback overload. Both must change together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpaccId", arpaccId);
            base.ValidateMethod("CheckForDuplicateRegNo", parameters);
            // The cast relies on the declared return type being String. It must stay in step with
            // the typeof argument.
            return ((InvokeOperation<global::System.String>)(this.InvokeOperation("CheckForDuplicateRegNo", typeof(global::System.String), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNoArpAccount' operation.
        /// </summary>
        /// <param name="arpAcc">
        /// Value of the 'arpAcc' parameter to pass to the 'CheckForDuplicateRegNoArpAccount' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'CheckForDuplicateRegNoArpAccount' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.String> CheckForDuplicateRegNoArpAccount(ArpAccount arpAcc, Action<InvokeOperation<global::System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The entity instance is sent as the parameter value. Null is sent as null.
            parameters.Add("arpAcc", arpAcc);
            base.ValidateMethod("CheckForDuplicateRegNoArpAccount", parameters);
            // Invoking a String operation with an entity argument sends a serialized form of the
            // entity's current state.
            return this.InvokeOperation<global::System.String>("CheckForDuplicateRegNoArpAccount", typeof(global::System.String), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNoArpAccount' operation.
        /// </summary>
        /// <param name="arpAcc">
        /// Value of the 'arpAcc' parameter to pass to the 'CheckForDuplicateRegNoArpAccount' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<global::System.String> CheckForDuplicateRegNoArpAccount(ArpAccount arpAcc) {
            // This overload adds the same key as the callback overload. Both must change together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAcc", arpAcc);
            base.ValidateMethod("CheckForDuplicateRegNoArpAccount", parameters);
            return ((InvokeOperation<global::System.String>)(this.InvokeOperation("CheckForDuplicateRegNoArpAccount", typeof(global::System.String), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNoCustom' operation.
        /// </summary>
        /// <param name="arpaccId">
        /// Value of the 'arpaccId' parameter to pass to the 'CheckForDuplicateRegNoCustom' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'CheckForDuplicateRegNoCustom' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.
        /// </returns>
        public InvokeOperation CheckForDuplicateRegNoCustom(int arpaccId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpaccId", arpaccId);
            base.ValidateMethod("CheckForDuplicateRegNoCustom", parameters);
            // The operation returns no value. Any outcome reaches the caller only through
            // completion and the error state.
            return this.InvokeOperation("CheckForDuplicateRegNoCustom", typeof(void), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'CheckForDuplicateRegNoCustom' operation.
        /// </summary>
        /// <param name="arpaccId">
        /// Value of the 'arpaccId' parameter to pass to the 'CheckForDuplicateRegNoCustom' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the
        /// invocation and check for invocation errors.  They may also be used
        /// to determine when a group of invoke operations have completed by passing
        /// this reference to <see cref="DomainContext.Load(InvokeOperation)" />.
        /// </returns>
        public InvokeOperation CheckForDuplicateRegNoCustom(int arpaccId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpaccId", arpaccId);
            base.ValidateMethod("CheckForDuplicateRegNoCustom", parameters);
            // The operation returns no value. Without a callback, the returned operation is the
            // only place to observe completion and errors.
            return this.InvokeOperation("CheckForDuplicateRegNoCustom", typeof(void), parameters, true, null, null);
        }
    
        /// <summary>
        /// Invokes the 'CheckVies' operation.
        /// </summary>
        /// <param name="accountId">
        /// Value of the 'accountId' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="inCountryCode">
        /// Value of the 'inCountryCode' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="inVatNumber">
        /// Value of the 'inVatNumber' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="doSubmit">
        /// Value of the 'doSubmit' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'CheckVies' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<bool> CheckVies(Nullable<int> accountId, string inCountryCode, string inVatNumber, bool doSubmit, Action<InvokeOperation<bool>> callback, object userState) {
            // doSubmit is a plain bool, so it is always sent as true or false. The three other
            // parameters may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            parameters.Add("inCountryCode", inCountryCode);
            parameters.Add("inVatNumber", inVatNumber);
            parameters.Add("doSubmit", doSubmit);
            base.ValidateMethod("CheckVies", parameters);
            // The operation returns bool. A failed call leaves the value unusable, so the error
            // state should be read before the value.
            return this.InvokeOperation<bool>("CheckVies", typeof(bool), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'CheckVies' operation.
        /// </summary>
        /// <param name="accountId">
        /// Value of the 'accountId' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="inCountryCode">
        /// Value of the 'inCountryCode' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="inVatNumber">
        /// Value of the 'inVatNumber' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <param name="doSubmit">
        /// Value of the 'doSubmit' parameter to pass to the 'CheckVies' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<bool> CheckVies(Nullable<int> accountId, string inCountryCode, string inVatNumber, bool doSubmit) {
            // This overload adds the same four keys as the callback overload. Both must change
            // together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            parameters.Add("inCountryCode", inCountryCode);
            parameters.Add("inVatNumber", inVatNumber);
            parameters.Add("doSubmit", doSubmit);
            base.ValidateMethod("CheckVies", parameters);
            // The cast relies on the declared return type being bool. It must stay in step with
            // the typeof argument.
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckVies", typeof(bool), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'City' operation.
        /// </summary>
        /// <param name="countryId">
        /// Value of the 'countryId' parameter to pass to the 'City' operation.
        /// </param>
        /// <param name="countryCd">
        /// Value of the 'countryCd' parameter to pass to the 'City' operation.
        /// </param>
        /// <param name="postCode">
        /// Value of the 'postCode' parameter to pass to the 'City' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'City' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.String> City(Nullable<int> countryId, string countryCd, string postCode, Action<InvokeOperation<global::System.String>> callback, object userState) {
            // countryId, countryCd and postCode are all sent together even when only some are set.
            // A null entry is still present in the dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCd", countryCd);
            parameters.Add("postCode", postCode);
            base.ValidateMethod("City", parameters);
            // The operation returns a string. A completed call may yield null or empty text, which
            // callers must handle.
            return this.InvokeOperation<global::System.String>("City", typeof(global::System.String), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'City' operation.
        /// </summary>
        /// <param name="countryId">
        /// Value of the 'countryId' parameter to pass to the 'City' operation.
        /// </param>
        /// <param name="countryCd">
        /// Value of the 'countryCd' parameter to pass to the 'City' operation.
        /// </param>
        /// <param name="postCode">
        /// Value of the 'postCode' parameter to pass to the 'City' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<global::System.String> City(Nullable<int> countryId, string countryCd, string postCode) {
            // This overload adds the same three keys as the callback overload. Both must change
            // together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCd", countryCd);
            parameters.Add("postCode", postCode);
            base.ValidateMethod("City", parameters);
            // The cast relies on the declared return type being String. It must stay in step with
            // the typeof argument.
            return ((InvokeOperation<global::System.String>)(this.InvokeOperation("City", typeof(global::System.String), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// Value of the 'data' parameter to pass to the 'ConvertTextBytesToUTF8' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ConvertTextBytesToUTF8' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array is sent as given. An empty array is sent as empty, and null is sent
            // as null.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result is the byte array returned by the server. Callers must not assume it has
            // the same length as the input.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// Value of the 'data' parameter to pass to the 'ConvertTextBytesToUTF8' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload adds the same key as the callback overload. Both must change together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast relies on the declared return type being byte[]. It must stay in step with
            // the typeof argument.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// Value of the 'data' parameter to pass to the 'ConvertTextBytesToUTF8String' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'ConvertTextBytesToUTF8String' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.String> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<global::System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The bytes are sent unchanged, and the text conversion happens in the server
            // operation.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The operation returns a string, which may be null after a completed call.
            return this.InvokeOperation<global::System.String>("ConvertTextBytesToUTF8String", typeof(global::System.String), parameters, /* hasSideEffects */ true, callback, userState);
        }
    
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// Value of the 'data' parameter to pass to the 'ConvertTextBytesToUTF8String' operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value after
        /// calling <see cref="DataContext.SubmitChanges()"/>.  Invoke operations other than the last one
        /// submitted must specify a callback that extracts the results of the invoke operation.
        /// </returns>
        public InvokeOperation<global::System.String> ConvertTextBytesToUTF8String(byte[] data) {
            // This overload adds the same key as the callback overload. Both must change together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on the declared return type being String. It must stay in step with
            // the typeof argument.
            return ((InvokeOperation<global::System.String>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(global::System.String), parameters, /* hasSideEffects */ true, null, null)));
        }
    
        /// <summary>
        /// Invokes the 'CreditorGetVouchSeq' operation.
        /// </summary>
        /// <param name="compID">
        /// Value of the 'compID' parameter to pass to the 'CreditorGetVouchSeq' operation.
        /// </param>
        /// <param name="callback">
        /// Optional callback invoked when the 'CreditorGetVouchSeq' operation is complete.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object passed to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the
        /// invocation, check for invocation errors, and get the return value.
        /// </returns>
        public InvokeOperation<global::System.String> CreditorGetVouchSeq(Nullable<int> compID, Action<InvokeOperation<global::System.String>> callback, object userState) {
            // For this operation, only the callback overload is declared in this class.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compID is nullable and is always added, even when it has no value.
            parameters.Add("compID", compID);
            base.ValidateMethod("CreditorGetVouchSeq", parameters);
            // The operation returns a string. The callback must read the value only when the
            // operation completed without error.
            return this.InvokeOperation<global::System.String>("CreditorGetVouchSeq", typeof(global::System.String), parameters, /* hasSideEffects */ true, callback, userState);
        }

        #endregion
    }
}
