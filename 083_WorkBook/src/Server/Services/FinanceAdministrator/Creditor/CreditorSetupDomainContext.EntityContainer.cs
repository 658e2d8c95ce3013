namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'CreditorSetup' DomainService.
    /// </summary>
    public sealed partial class CreditorSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Invokes the UpdateCreditorPayment operation.
        /// </summary>
        /// <param name="arpAccId">The ArpAccId parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="crPayModeId">The CrPayModeId parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="crPayMethodId">The CrPayMethodId parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="crPayCreditorNum">The CrPayCreditorNum parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="paymentCardIdentificationNumberSetup">The PaymentCardIdentificationNumberSetup parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="bankRegNo">The BankRegNo parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="bankAccNo">The BankAccNo parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="swiftNo">The SwiftNo parameter to the UpdateCreditorPayment operation.</param>
        /// <param name="ibanNo">The IbanNo parameter to the UpdateCreditorPayment operation.</param>
        public InvokeOperation UpdateCreditorPayment(global::System.Int32 arpAccId, global::System.Int32 crPayModeId, global::System.Int32 crPayMethodId, global::System.String crPayCreditorNum, global::System.Int32 paymentCardIdentificationNumberSetup, global::System.String bankRegNo, global::System.String bankAccNo, global::System.String swiftNo, global::System.String ibanNo) {
            // The dictionary keys must match the service method's parameter names exactly, because
            // the values are bound to the server method by these names. Renaming a key without the
            // server parameter breaks the call at run time, not at compile time.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The Int32 values are boxed into the dictionary, and the string values can be null.
            // Null is passed through as is, and only ValidateMethod or the server decides whether
            // it is accepted.
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("crPayModeId", crPayModeId);
            parameters.Add("crPayMethodId", crPayMethodId);
            parameters.Add("crPayCreditorNum", crPayCreditorNum);
            parameters.Add("paymentCardIdentificationNumberSetup", paymentCardIdentificationNumberSetup);
            parameters.Add("bankRegNo", bankRegNo);
            parameters.Add("bankAccNo", bankAccNo);
            parameters.Add("swiftNo", swiftNo);
            parameters.Add("ibanNo", ibanNo);
            // ValidateMethod checks the arguments against the operation's validation rules before
            // anything is sent, so a rule violation throws here on the caller's thread and no
            // request is made.
            base.ValidateMethod("UpdateCreditorPayment", parameters);
            // The true flag marks this as a side-effecting operation, so RIA Services sends it as
            // a POST rather than a GET. The return type is void because the service returns
            // nothing, so callers can only watch the operation for completion or error.
            return this.InvokeOperation("UpdateCreditorPayment", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the UpdateDebtorAndInvoiceLabel operation.
        /// </summary>
        /// <param name="updateAcc">The UpdateAcc parameter to the UpdateDebtorAndInvoiceLabel operation.</param>
        /// <param name="invoiceId">The InvoiceId parameter to the UpdateDebtorAndInvoiceLabel operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation UpdateDebtorAndInvoiceLabel(ArpAccount updateAcc, global::System.Int32 invoiceId, Action<InvokeOperation> callback, object userState) {
            // This overload and the one below build the same parameters. They differ only in
            // whether a completion callback and user state are attached.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The account entity is sent as a whole value in the request, separately from any
            // change set of this context. Edits made to it here are not submitted by SubmitChanges
            // through this call.
            parameters.Add("updateAcc", updateAcc);
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("UpdateDebtorAndInvoiceLabel", parameters);
            // The callback runs when the operation completes, whether it succeeds or fails. It
            // should check HasError on the operation and call MarkErrorAsHandled if it deals with
            // the error itself, or the error is thrown.
            return this.InvokeOperation("UpdateDebtorAndInvoiceLabel", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the UpdateDebtorAndInvoiceLabel operation.
        /// </summary>
        /// <param name="updateAcc">The UpdateAcc parameter to the UpdateDebtorAndInvoiceLabel operation.</param>
        /// <param name="invoiceId">The InvoiceId parameter to the UpdateDebtorAndInvoiceLabel operation.</param>
        public InvokeOperation UpdateDebtorAndInvoiceLabel(ArpAccount updateAcc, global::System.Int32 invoiceId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("updateAcc", updateAcc);
            parameters.Add("invoiceId", invoiceId);
            base.ValidateMethod("UpdateDebtorAndInvoiceLabel", parameters);
            return this.InvokeOperation("UpdateDebtorAndInvoiceLabel", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the VendInvUpdatePaymentOnHold operation.
        /// </summary>
        /// <param name="compId">The CompId parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="vouchNo">The VouchNo parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="setOnHold">The SetOnHold parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="comment">The Comment parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<global::System.Int32> VendInvUpdatePaymentOnHold(global::System.Int32 compId, global::System.String vouchNo, global::System.Boolean setOnHold, global::System.String comment, Action<InvokeOperation<Int32>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            // A single boolean both sets and clears the hold, so true and false go to the same
            // service operation. The comment travels either way.
            parameters.Add("setOnHold", setOnHold);
            parameters.Add("comment", comment);
            base.ValidateMethod("VendInvUpdatePaymentOnHold", parameters);
            // The generic base overload returns InvokeOperation<Int32> directly, so the callback
            // gets a typed Value once the call completes.
            return base.InvokeOperation<global::System.Int32>("VendInvUpdatePaymentOnHold", typeof(global::System.Int32), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the VendInvUpdatePaymentOnHold operation.
        /// </summary>
        /// <param name="compId">The CompId parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="vouchNo">The VouchNo parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="setOnHold">The SetOnHold parameter to the VendInvUpdatePaymentOnHold operation.</param>
        /// <param name="comment">The Comment parameter to the VendInvUpdatePaymentOnHold operation.</param>
        public InvokeOperation<global::System.Int32> VendInvUpdatePaymentOnHold(global::System.Int32 compId, global::System.String vouchNo, global::System.Boolean setOnHold, global::System.String comment) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("setOnHold", setOnHold);
            parameters.Add("comment", comment);
            base.ValidateMethod("VendInvUpdatePaymentOnHold", parameters);
            // The non-generic InvokeOperation is asked for an Int32 result, and the object it
            // returns is cast to InvokeOperation<Int32>. Value stays at default(int), which is 0,
            // until the operation completes, so callers should read it only after the Completed
            // event.
            return ((InvokeOperation<global::System.Int32>)(this.InvokeOperation("VendInvUpdatePaymentOnHold", typeof(global::System.Int32), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="CreditorSetupDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build the container that holds every
            // entity set. The operations allowed for each set are fixed in the constructor below.
            return new CreditorSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container for the entity sets exposed by the 'CreditorSetup' DomainService.
        /// </summary>
        internal sealed class CreditorSetupDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="CreditorSetupDomainContextEntityContainer"/> class.
            /// </summary>
            public CreditorSetupDomainContextEntityContainer() {
                // EntitySetOperations.None makes a set read-only on the client. Adding, editing or
                // removing an entity in such a set throws, so any new editable type needs its
                // flags changed here and a matching server update method.
                this.CreateEntitySet<global::WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<ActLang>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccGrp1>(EntitySetOperations.None);
                // Only ArpAccount and ArpTransaction allow Add, Edit and Remove. These are the
                // only sets where new entities may be created on the client.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Edit and Remove without Add lets existing log entries be changed or deleted, but
                // not created, through this context.
                this.CreateEntitySet<ArpActivityLog>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Edit alone lets loaded entities be changed but not added or removed. The same
                // holds for the other Edit-only sets further down.
                this.CreateEntitySet<ArpBalanceAccount>(EntitySetOperations.Edit);
                this.CreateEntitySet<ArpCreditorPayCreditorSum>(EntitySetOperations.None);
                this.CreateEntitySet<ArpDebtorDueInvList>(EntitySetOperations.None);
                this.CreateEntitySet<ArpGrp>(EntitySetOperations.None);
                this.CreateEntitySet<ArpListBalance>(EntitySetOperations.None);
                this.CreateEntitySet<ArpPayCheque>(EntitySetOperations.None);
                this.CreateEntitySet<ArpPayHdrList>(EntitySetOperations.None);
                this.CreateEntitySet<ArpPaymentSettle>(EntitySetOperations.Edit);
                this.CreateEntitySet<ArpPayPaymentMethodList>(EntitySetOperations.None);
                this.CreateEntitySet<ArpPaySettleView>(EntitySetOperations.Edit);
                this.CreateEntitySet<ArpReminderType>(EntitySetOperations.None);
                this.CreateEntitySet<ArpTransaction>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<ArpVAT>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVAT2>(EntitySetOperations.None);
                this.CreateEntitySet<CommunicationLog>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                this.CreateEntitySet<CompanySalesTaxSetup>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                this.CreateEntitySet<Creditor>(EntitySetOperations.None);
                this.CreateEntitySet<CreditorInvoiceVoucherList>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<ElectronicInvoice_List>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<EntryApproverInitial>(EntitySetOperations.None);
                this.CreateEntitySet<FinAcc>(EntitySetOperations.None);
                this.CreateEntitySet<FinDebtorInterestGroup>(EntitySetOperations.None);
                this.CreateEntitySet<GetCompanyTaxCodeListResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobsReadyForInvoicingWithNoFinalInvoice>(EntitySetOperations.Edit);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<PayGroup>(EntitySetOperations.None);
                this.CreateEntitySet<PaymentCurrencyList>(EntitySetOperations.None);
                this.CreateEntitySet<PaymentFile>(EntitySetOperations.None);
                this.CreateEntitySet<PaymentLine>(EntitySetOperations.Edit);
                this.CreateEntitySet<PayModeCr>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCrCode>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCrPurpose>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeDb>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeList>(EntitySetOperations.None);
                this.CreateEntitySet<PayTerm>(EntitySetOperations.None);
                this.CreateEntitySet<PayTermDebtor>(EntitySetOperations.None);
                this.CreateEntitySet<RecordsNotIncluded>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
            }
        }
    }
}
