/*
 * Client-side RIA Services entity for an approved mileage batch: the approving manager resource
 * and date, the resource the batch belongs to, a description and the payment state. Setters follow
 * the same unchanged-check, changing notification, validation, store and changed notification
 * sequence, and every data member is round-tripped and concurrency-checked. DriveRegApprovedID is
 * the key returned by GetIdentity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Entity class, which represents an approved mileage registration batch.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mile" +
        "age")]
    public sealed class JobDriveRegApproved : Entity
    {
        
        /// <summary>
        /// Non-nullable DateTime, so a new instance reports DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        private System.DateTime _approvedManagerDate;
        
        /// <summary>
        /// Resource ids are plain ints that default to 0; the class does not check that they refer
        /// to anything.
        /// </summary>
        private int _approvedManagerRess;
        
        private string _description;
        
        private int _driveRegApprovedID;
        
        /// <summary>
        /// PaymentDone and PaymentDoneDate are separate members; setting the flag does not fill or
        /// clear the date.
        /// </summary>
        private bool _paymentDone;
        
        private System.Nullable<System.DateTime> _paymentDoneDate;
        
        private int _ressID;

        /// <summary>
        /// Empty constructor: all values start at their type defaults.
        /// </summary>
        public JobDriveRegApproved()
        {
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.DateTime ApprovedManagerDate
        {
            get
            {
                return this._approvedManagerDate;
            }
            set
            {
                if ((this._approvedManagerDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovedManagerDate");
                    this.ValidateProperty("ApprovedManagerDate", value);
                    this._approvedManagerDate = value;
                    this.RaiseDataMemberChanged("ApprovedManagerDate");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int ApprovedManagerRess
        {
            get
            {
                return this._approvedManagerRess;
            }
            set
            {
                if ((this._approvedManagerRess != value))
                {
                    this.RaiseDataMemberChanging("ApprovedManagerRess");
                    this.ValidateProperty("ApprovedManagerRess", value);
                    this._approvedManagerRess = value;
                    this.RaiseDataMemberChanged("ApprovedManagerRess");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) is checked by ValidateProperty: a 201-character description is
        /// rejected before it is stored, while null passes this attribute.
        /// </summary>
        [StringLengthAttribute(200)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true): it can be given an initial value but
        /// is not meant to be edited afterwards.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int DriveRegApprovedID
        {
            get
            {
                return this._driveRegApprovedID;
            }
            set
            {
                // The key setter raises only a property-changed event after storing, without the
                // data-member-changing notification the other members use.
                if ((this._driveRegApprovedID != value))
                {
                    this.ValidateProperty("DriveRegApprovedID", value);
                    this._driveRegApprovedID = value;
                    this.RaisePropertyChanged("DriveRegApprovedID");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool PaymentDone
        {
            get
            {
                return this._paymentDone;
            }
            set
            {
                // A bool has no null state, so false means both not paid and not yet set.
                if ((this._paymentDone != value))
                {
                    this.RaiseDataMemberChanging("PaymentDone");
                    this.ValidateProperty("PaymentDone", value);
                    this._paymentDone = value;
                    this.RaiseDataMemberChanged("PaymentDone");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaymentDoneDate
        {
            get
            {
                return this._paymentDoneDate;
            }
            set
            {
                // Comparison on DateTime? treats null and a date as different; null to null is a
                // no-op.
                if ((this._paymentDoneDate != value))
                {
                    this.RaiseDataMemberChanging("PaymentDoneDate");
                    this.ValidateProperty("PaymentDoneDate", value);
                    this._paymentDoneDate = value;
                    this.RaiseDataMemberChanged("PaymentDoneDate");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed DriveRegApprovedID, so instances sharing that id are the same entity
        /// to the entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return _driveRegApprovedID;
        }
    }
}
