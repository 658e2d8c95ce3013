using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable
{
    /// <summary>
    /// This object is used to describe how to set the on hold values for a creditor invoice/account receivable transaction
    /// </summary>
    [DatabaseTable(false)]
    public class PaymentOnHoldVisualization
    {
        
        /// <summary>
        /// Put on hold a <see cref="ReceivablePayable.AccountReceivableTransactions"/> or a <see cref="CreditorInvoices.CreditorInvoice"/>
        /// </summary>
        /// <param name="onHold">indicator if the object has to be put on hold</param>
        /// <param name="reason">reason why the payment is put on hold</param>
        /// <param name="comment">custom comment</param>
        /// <param name="creditorInvoiceId">Id of the creditor invoice</param>
        /// <param name="accountReceivableTransactionId">Id of the account receivable transaction</param>
        public PaymentOnHoldVisualization(bool onHold, int? reason, string comment, int? creditorInvoiceId = null,
            int? accountReceivableTransactionId = null)
        {
            // Either id, both or neither may be given; the update flags below are worked out from
            // them.
            this.CreditorInvoiceId = creditorInvoiceId;
            this.AccountReceivableTransactionId = accountReceivableTransactionId;
            this._onHold = onHold;
            this._Comment = comment;
            this._reason = reason;
        }
        
        /// <summary>
        /// Put on hold a <see cref="CreditorInvoices.CreditorInvoice"/>.
        /// The reason is determined by the list of <see cref="Job.Costs.JobCost"/> <see cref="jobIds"/>
        /// </summary>
        /// <param name="creditorInvoiceId">Id of the creditor invoice</param>
        /// <param name="jobIds">List with the on hold <see cref="Job.Costs.JobCost"/> ids</param>
        /// <param name="comment">custom comment</param>
        public PaymentOnHoldVisualization(int creditorInvoiceId, List<int> jobIds, string comment)
        {
            // Same as the general constructor, except the hold state comes from the job ids, not
            // from a flag.
            this.CreditorInvoiceId = creditorInvoiceId;
            this._jobIds = jobIds;
            this._Comment = comment;
            // Reason 7 means the comment text gets the job ids put in it.
            this._reason = 7;   // One Or More Costs/Revenues Are On Hold
        }

        private bool _onHold;
        
        /// <summary>
        /// indicator if the object needs to put on hold
        /// </summary>
        public bool OnHold
        {
            get
            {
                // Once job ids are given they decide the state: an empty list means not on hold
                // whatever _onHold says, e.g. [] gives false and [4] gives true.
                if (this._jobIds != null) return this._jobIds.Count > 0;
                return this._onHold;
            }
        }

        private int? _reason;
        
        /// <summary>
        /// the reason the payment is put on hold, see <see cref="Resources.Lookups.enPaymentOnHoldReason"/>
        /// </summary>
        public int? Reason
        {
            get
            {
                // When not on hold the reason is always null, so lifting a hold also clears the
                // reason.
                return this.OnHold ? this._reason : null;
            }
        }
        
        private string _Comment;
        
        /// <summary>
        /// comment based on <see cref="Reason"/>
        /// </summary>
        public string Comment
        {
            get
            {
                if (!this.OnHold) return null;

                // One Or More Costs/Revenues Are On Hold
                if (this.Reason == 7)
                {
                    // "{0}" is replaced by the ids joined with commas, e.g. "Jobs {0}" with [3,8]
                    // gives "Jobs 3,8"; a null _Comment would throw here.
                    return this._Comment.Replace("{0}", string.Join(",", this._jobIds ?? new List<int>()));
                }

                return this._Comment;
            }
        }

        /// <summary>
        /// What object do we need to update
        /// </summary>
        public readonly int? CreditorInvoiceId;
        
        /// <summary>
        /// What object do we need to update
        /// </summary>
        public readonly int? AccountReceivableTransactionId;
        
        /// <summary>
        /// Flag to check if we need to update creditor invoice
        /// </summary>
        public bool updateCreditorInvoice => this.CreditorInvoiceId.HasValue;
        
        /// <summary>
        /// Flag to check if we need to update account receivable
        /// </summary>
        public bool updateAccountReceivableTransactions =>
            this.CreditorInvoiceId.HasValue || this.AccountReceivableTransactionId.HasValue;
        
        /// <summary>
        /// Set only by the job id constructor; null means the on hold flag decides.
        /// </summary>
        private List<int> _jobIds;
    }
}
