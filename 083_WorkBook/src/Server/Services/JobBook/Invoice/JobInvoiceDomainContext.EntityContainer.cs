/*
 * Client-side front end for a set of job-invoice server operations and the entity sets they use,
 * built on the WCF RIA Services DomainContext. Each public method puts its arguments into a
 * dictionary keyed by name, checks them with ValidateMethod and then starts an asynchronous
 * InvokeOperation under the same operation name. No call blocks: results arrive later through the
 * returned operation object or a callback. Every operation comes as a pair of overloads, one
 * taking a completion callback and user state and one passing null for both. The nested container
 * lists which entity types this context can hold and which client-side changes each set accepts.
 */
namespace WorkBook.Server.Services.JobBook.Invoice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    public sealed partial class JobInvoiceDomainContext : DomainContext {

        /// <summary>
        /// Asks the server to run JobInvPhaseRenumMoveDown for one phase of an invoice and returns
        /// at once. The returned InvokeOperation completes later and then calls callback. userState
        /// is handed back unchanged, so a caller can tell several calls in flight apart.
        /// </summary>
        public InvokeOperation JobInvPhaseRenumMoveDown(int invoiceId, int phsNo, Action<InvokeOperation> callback, object userState) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because arguments are matched by name and not by position. Renaming a key here
            // without the matching change on the server breaks the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("phsNo", phsNo);
            // Validation runs before any request is built, so arguments that fail the validation
            // rules declared for the operation throw synchronously here, and nothing reaches the
            // server.
            this.ValidateMethod("JobInvPhaseRenumMoveDown", parameters);
            // typeof(void) marks an operation with no return value, so the operation carries only
            // completion and error state. The true argument flags the operation as having side
            // effects, which RIA Services sends as a POST rather than a cacheable GET.
            return this.InvokeOperation("JobInvPhaseRenumMoveDown", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the overload above, but with no callback. The caller must watch the
        /// returned operation's Completed event or IsComplete to learn the outcome and any error.
        /// </summary>
        public InvokeOperation JobInvPhaseRenumMoveDown(int invoiceId, int phsNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("phsNo", phsNo);
            this.ValidateMethod("JobInvPhaseRenumMoveDown", parameters);
            return this.InvokeOperation("JobInvPhaseRenumMoveDown", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Mirror of the move-down pair, differing only in the operation name sent. A change to the
        /// parameters therefore has to be made in all four renumbering methods and their dictionary
        /// keys.
        /// </summary>
        public InvokeOperation JobInvPhaseRenumMoveUp(int invoiceId, int phsNo, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("phsNo", phsNo);
            this.ValidateMethod("JobInvPhaseRenumMoveUp", parameters);
            return this.InvokeOperation("JobInvPhaseRenumMoveUp", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation JobInvPhaseRenumMoveUp(int invoiceId, int phsNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("phsNo", phsNo);
            this.ValidateMethod("JobInvPhaseRenumMoveUp", parameters);
            return this.InvokeOperation("JobInvPhaseRenumMoveUp", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both ids are nullable, and a null is placed in the dictionary and sent as a null
        /// argument value. How a missing id is handled is decided by the server operation, not
        /// here.
        /// </summary>
        public InvokeOperation JobInvTypeChange(Nullable<int> invoiceId, Nullable<int> invoiceTypeId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("invoiceTypeId", invoiceTypeId);
            this.ValidateMethod("JobInvTypeChange", parameters);
            return this.InvokeOperation("JobInvTypeChange", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation JobInvTypeChange(Nullable<int> invoiceId, Nullable<int> invoiceTypeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("invoiceTypeId", invoiceTypeId);
            this.ValidateMethod("JobInvTypeChange", parameters);
            return this.InvokeOperation("JobInvTypeChange", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a typed InvokeOperation&lt;bool&gt; whose Value should be read only after the
        /// operation has completed without error. Check HasError first, so a failed call is not
        /// mistaken for a false answer.
        /// </summary>
        public InvokeOperation<bool> partialInvoiceExistsOnJob(int jobId, Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("partialInvoiceExistsOnJob", parameters);
            return this.InvokeOperation<bool>("partialInvoiceExistsOnJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the bool query; the caller keeps the returned operation and reads
        /// its Value after completion.
        /// </summary>
        public InvokeOperation<bool> partialInvoiceExistsOnJob(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("partialInvoiceExistsOnJob", parameters);
            // The base call used here is non-generic, so its result is cast to the typed
            // operation. The cast relies on the base call producing an operation typed for the
            // return type passed in. The typeof argument and the cast target must therefore stay
            // in step.
            return ((InvokeOperation<bool>)(this.InvokeOperation("partialInvoiceExistsOnJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends a pay-term id and a date and gets back a nullable DateTime. Because the result
        /// type is nullable, a null Value after successful completion is a possible answer. It is
        /// distinct from a failed call, which shows up through HasError and Error instead.
        /// </summary>
        public InvokeOperation<Nullable<System.DateTime>> PayTermCalcDate(Nullable<int> payTermId, Nullable<System.DateTime> vouchDate, Action<InvokeOperation<Nullable<System.DateTime>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            parameters.Add("vouchDate", vouchDate);
            this.ValidateMethod("PayTermCalcDate", parameters);
            return this.InvokeOperation<Nullable<System.DateTime>>("PayTermCalcDate", typeof(Nullable<System.DateTime>), parameters, true, callback, userState);
        }
        
        public InvokeOperation<Nullable<System.DateTime>> PayTermCalcDate(Nullable<int> payTermId, Nullable<System.DateTime> vouchDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            parameters.Add("vouchDate", vouchDate);
            this.ValidateMethod("PayTermCalcDate", parameters);
            // Same cast pattern as the bool overload, here with Nullable<DateTime>. If the typeof
            // argument and the cast target drifted apart, the cast would throw
            // InvalidCastException at run time.
            return ((InvokeOperation<Nullable<System.DateTime>>)(this.InvokeOperation("PayTermCalcDate", typeof(Nullable<System.DateTime>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a string from the server for a pay-term id and an lcid. Either argument may be
        /// null and is sent as null.
        /// </summary>
        public InvokeOperation<string> PayTermDesr(Nullable<int> payTermId, Nullable<int> lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("PayTermDesr", parameters);
            return this.InvokeOperation<string>("PayTermDesr", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> PayTermDesr(Nullable<int> payTermId, Nullable<int> lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("PayTermDesr", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("PayTermDesr", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Five non-nullable ints are sent by name. For example, userId 5, invoiceId 12, scope 1,
        /// subInvoiceId 0 and datasource 2 become five dictionary entries under exactly those keys.
        /// The int result appears in Value once the operation completes.
        /// </summary>
        public InvokeOperation<int> RecalculateJobInvoice(int userId, int invoiceId, int scope, int subInvoiceId, int datasource, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("scope", scope);
            parameters.Add("subInvoiceId", subInvoiceId);
            parameters.Add("datasource", datasource);
            this.ValidateMethod("RecalculateJobInvoice", parameters);
            return this.InvokeOperation<int>("RecalculateJobInvoice", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the int result can only be read from the returned operation after it
        /// completes. The cast at the return follows the same rule as the other typed operations.
        /// </summary>
        public InvokeOperation<int> RecalculateJobInvoice(int userId, int invoiceId, int scope, int subInvoiceId, int datasource) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("scope", scope);
            parameters.Add("subInvoiceId", subInvoiceId);
            parameters.Add("datasource", datasource);
            this.ValidateMethod("RecalculateJobInvoice", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("RecalculateJobInvoice", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the request for invId and returns an operation whose int Value is filled in on
        /// completion. Invoke operations are not part of change tracking, so calling this leaves
        /// the entities already held in this context's sets as they are.
        /// </summary>
        public InvokeOperation<int> RemoveNotSelectedPosts(Nullable<int> invId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("RemoveNotSelectedPosts", parameters);
            return this.InvokeOperation<int>("RemoveNotSelectedPosts", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> RemoveNotSelectedPosts(Nullable<int> invId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("RemoveNotSelectedPosts", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("RemoveNotSelectedPosts", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Void operation keyed by a nullable invId. As with the other void operations, success or
        /// failure can only be read from the returned operation's HasError and Error after
        /// completion.
        /// </summary>
        public InvokeOperation RepealApproval(Nullable<int> invId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("RepealApproval", parameters);
            return this.InvokeOperation("RepealApproval", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation RepealApproval(Nullable<int> invId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("RepealApproval", parameters);
            return this.InvokeOperation("RepealApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends a single nullable invId and expects no return value. It is a separate server call
        /// and does not touch the entity sets declared below.
        /// </summary>
        public InvokeOperation SelectAll(Nullable<int> invId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("SelectAll", parameters);
            return this.InvokeOperation("SelectAll", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation SelectAll(Nullable<int> invId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("SelectAll", parameters);
            return this.InvokeOperation("SelectAll", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both invId and method travel as nullable values under those exact keys. Here method is
        /// simply a parameter name, so the key string must stay "method" to match the server.
        /// </summary>
        public InvokeOperation Transfer2InvoiceLines(Nullable<int> invId, Nullable<int> method, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("method", method);
            this.ValidateMethod("Transfer2InvoiceLines", parameters);
            return this.InvokeOperation("Transfer2InvoiceLines", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation Transfer2InvoiceLines(Nullable<int> invId, Nullable<int> method) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("method", method);
            this.ValidateMethod("Transfer2InvoiceLines", parameters);
            return this.InvokeOperation("Transfer2InvoiceLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The comment string is placed in the dictionary as given, including null. Any length or
        /// format rules declared for the operation are checked by ValidateMethod before anything is
        /// sent.
        /// </summary>
        public InvokeOperation UpdateJobInvoiceInternalComment(int invoiceId, string comment, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("UpdateJobInvoiceInternalComment", parameters);
            return this.InvokeOperation("UpdateJobInvoiceInternalComment", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation UpdateJobInvoiceInternalComment(int invoiceId, string comment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("UpdateJobInvoiceInternalComment", parameters);
            return this.InvokeOperation("UpdateJobInvoiceInternalComment", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// DomainContext calls this override to obtain its entity container. The sets declared
        /// there are the only entity types that loads, attaching and SubmitChanges can work with
        /// through this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new JobInvoiceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Registers one entity set per type, each with EntitySetOperations flags that state which
        /// client-side changes are allowed. Adding to, removing from or editing an entity in a set
        /// that lacks the matching flag throws InvalidOperationException.
        /// </summary>
        internal sealed class JobInvoiceDomainContextEntityContainer : EntityContainer {
            
            public JobInvoiceDomainContextEntityContainer() {
                // Edit alone lets loaded rows be changed and submitted, but they cannot be added
                // or removed on the client.
                this.CreateEntitySet<BottomInvoiceResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyForCreateInvoice>(EntitySetOperations.None);
                // Add alone allows new entries to be created on the client, while entries loaded
                // into this set cannot be edited or removed here.
                this.CreateEntitySet<CustDebtor>(EntitySetOperations.Add);
                this.CreateEntitySet<CustSetting>(EntitySetOperations.None);
                this.CreateEntitySet<DebtorList>(EntitySetOperations.None);
                this.CreateEntitySet<GetConsolidatedInvoiceLineInsertionTypeResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetEnumListNewResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobInvoiceActivitiListResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobInvoiceContactListResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobInvoiceTypeListResult>(EntitySetOperations.None);
                // The flags combine with bitwise OR, so this set allows edits and removals but not
                // client-side adds.
                this.CreateEntitySet<ConsolidateJobList>(EntitySetOperations.Edit
                                | EntitySetOperations.Remove);
                this.CreateEntitySet<InvoiceAccount>(EntitySetOperations.None);
                this.CreateEntitySet<InvoicePayTerm>(EntitySetOperations.None);
                this.CreateEntitySet<InvoiceCurr>(EntitySetOperations.None);
                this.CreateEntitySet<JobInvoiceType>(EntitySetOperations.None);
                this.CreateEntitySet<InvoicePerson>(EntitySetOperations.None);
                // Add, Edit and Remove together give this set full client-side change support, as
                // for JobInvoice, JobInvoiceAct and JobInvoiceNote below.
                this.CreateEntitySet<JobFakturaPhase>(EntitySetOperations.Add
                                | EntitySetOperations.Edit
                                | EntitySetOperations.Remove);
                this.CreateEntitySet<JobInvExpenditurRefData>(EntitySetOperations.Edit);
                // Remove alone lets entities be deleted and the deletions submitted, but they
                // cannot be added or edited here.
                this.CreateEntitySet<JobInvJoinSubInvList>(EntitySetOperations.Remove);
                this.CreateEntitySet<JobInvoice>(EntitySetOperations.Add
                                | EntitySetOperations.Edit
                                | EntitySetOperations.Remove);
                this.CreateEntitySet<JobInvoiceAct>(EntitySetOperations.Add
                                | EntitySetOperations.Edit
                                | EntitySetOperations.Remove);
                // None marks a read-only set filled only by loads. Its entities can be read and
                // bound, but any attempt to change them fails.
                this.CreateEntitySet<JobInvoiceCreditNote>(EntitySetOperations.None);
                this.CreateEntitySet<JobInvoiceNote>(EntitySetOperations.Add
                                | EntitySetOperations.Edit
                                | EntitySetOperations.Remove);
                this.CreateEntitySet<JobInvoicePaymentStatus>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeDb>(EntitySetOperations.None);
                this.CreateEntitySet<RepLayout>(EntitySetOperations.None);
                this.CreateEntitySet<RepWatermark>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
                this.CreateEntitySet<StatusInvoice>(EntitySetOperations.None);
                // Like the other None sets above, this one is for reading only. Moving a type to a
                // different flag set changes what the client may submit for it.
                this.CreateEntitySet<wbStdDescriptions>(EntitySetOperations.None);
            }
        }
    }
}
