/*
 * Carries two independent boolean outcomes as an RIA Services complex type. As a ComplexObject it
 * has no key and no identity of its own. Both setters follow the guarded sequence used by
 * entities: skip on an equal value, announce the change, validate, store, then announce
 * completion.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.Invoice.InvoiceFinalizeReturnClass"/> complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Invoice")]
    public sealed class InvoiceFinalizeReturnClass : ComplexObject
    {
        
        /// <summary>
        /// Gets or sets the 'JobCloseSuccess' value.
        /// </summary>
        [DataMember()]
        public bool JobCloseSuccess
        {
            get
            {
                return this._jobCloseSuccess;
            }
            set
            {
                // The flag changes only on a true/false flip. A new instance already holds false,
                // so assigning false raises nothing.
                if ((this._jobCloseSuccess != value))
                {
                    this.RaiseDataMemberChanging("JobCloseSuccess");
                    this.ValidateProperty("JobCloseSuccess", value);
                    this._jobCloseSuccess = value;
                    this.RaiseDataMemberChanged("JobCloseSuccess");
                }
            }
        }
        private bool _jobCloseSuccess;

        /// <summary>
        /// Gets or sets the 'RaiseAdjustmentDialog' value.
        /// </summary>
        [DataMember()]
        public bool RaiseAdjustmentDialog
        {
            get
            {
                return this._raiseAdjustmentDialog;
            }
            set
            {
                // Set independently of JobCloseSuccess; no code here sets one flag from the other,
                // so every combination of the two can occur.
                if ((this._raiseAdjustmentDialog != value))
                {
                    this.RaiseDataMemberChanging("RaiseAdjustmentDialog");
                    this.ValidateProperty("RaiseAdjustmentDialog", value);
                    this._raiseAdjustmentDialog = value;
                    this.RaiseDataMemberChanged("RaiseAdjustmentDialog");
                }
            }
        }
        private bool _raiseAdjustmentDialog;
    }
}
