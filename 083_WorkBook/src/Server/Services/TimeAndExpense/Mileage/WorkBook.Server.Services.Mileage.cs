/*
 * Client-side RIA Services entity holding one mileage row: the trip date, start and end locations,
 * one-way and total distance with their unit, job and customer names, tax, settlement type and the
 * approval or rejection details. Every data property uses the same setter sequence: return early
 * if the value is unchanged, raise the data-member-changing notification, validate, store, then
 * raise the changed notification, so the base Entity can track edits. All properties carry
 * RoundtripOriginal and ConcurrencyCheck, so their original values go back with an update and take
 * part in the optimistic concurrency check. JobMileageId is the key, and GetIdentity hands it to
 * the entity set.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Entity class, which represents a custom mileage registration row.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mile" +
        "age")]
    public sealed class CustomMileageResult : Entity
    {
        
        /// <summary>
        /// Backing fields hold only the current values; the change notifications raised by the
        /// setters let the base Entity keep the originals that RoundtripOriginal sends back.
        /// </summary>
        private string _approvalRejectComment;
        
        /// <summary>
        /// Nullable value types here let a missing database value stay null instead of collapsing
        /// to a default such as 0 or DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _approvalRejectDate;
        
        private System.Nullable<int> _approvalRejectResourceId;
        
        private string _approvalRejectResourceName;
        
        private System.Nullable<int> _approvalStatus;
        
        private string _comment;
        
        private string _custName;
        
        /// <summary>
        /// Decimal keeps the distance exact; null means no distance was supplied.
        /// </summary>
        private System.Nullable<decimal> _distanceOneWay;
        
        private System.Nullable<decimal> _distanceTotal;
        
        private string _distanceUnitDescr;
        
        private System.Nullable<int> _distanceUnitType;
        
        private System.Nullable<int> _employeePaymentSettlementType;
        
        private string _employeePaymentSettlementTypeDescr;
        
        private string _endLocationDescr;
        
        private System.Nullable<int> _endLocationId;
        
        private System.Nullable<int> _jobID;
        
        /// <summary>
        /// The only non-nullable field besides none other here, it starts at 0 on a new instance
        /// until a key is assigned.
        /// </summary>
        private int _jobMileageId;
        
        private string _jobNavn;
        
        private System.Nullable<bool> _oneWay;
        
        private string _startLocationDescr;
        
        private System.Nullable<int> _startLocationId;
        
        private System.Nullable<int> _taxId;
        
        private System.Nullable<System.DateTime> _tripDate;

        /// <summary>
        /// The constructor sets nothing, so every field starts null, and JobMileageId starts at 0.
        /// </summary>
        public CustomMileageResult()
        {
        }
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string ApprovalRejectComment
        {
            get
            {
                return this._approvalRejectComment;
            }
            set
            {
                // String != compares by value, so assigning an equal string in a new instance is a
                // no-op and raises no events.
                if ((this._approvalRejectComment != value))
                {
                    // Raised before anything changes, so the base Entity can record the entity's
                    // state before the first edit.
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    // Validation runs before the field is written, so a value the property's
                    // attributes reject never reaches the backing field.
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    // Raised after the store, so listeners reading the property see the new value.
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalRejectDate
        {
            get
            {
                return this._approvalRejectDate;
            }
            set
            {
                // DateTime equality compares ticks only: setting the same instant with a different
                // DateTimeKind counts as unchanged and leaves the stored Kind as it was.
                if ((this._approvalRejectDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    this._approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> ApprovalRejectResourceId
        {
            get
            {
                return this._approvalRejectResourceId;
            }
            set
            {
                // Lifted comparison on int? treats null and 0 as different, so changing null to 0
                // raises both notifications, while null to null does not.
                if ((this._approvalRejectResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    this._approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string ApprovalRejectResourceName
        {
            get
            {
                return this._approvalRejectResourceName;
            }
            set
            {
                // Name and id of the approving or rejecting resource are separate members; nothing
                // here keeps them consistent with each other.
                if ((this._approvalRejectResourceName != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceName");
                    this.ValidateProperty("ApprovalRejectResourceName", value);
                    this._approvalRejectResourceName = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceName");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // The status is kept as a raw nullable int; no mapping of its values exists in
                // this class.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Comment has no length or required attribute, so validation adds no constraint
                // beyond what other code may impose.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Customer and job names are carried as plain text alongside JobID; changing JobID
                // does not update them.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> DistanceOneWay
        {
            get
            {
                return this._distanceOneWay;
            }
            set
            {
                // Decimal equality ignores scale: with 2.5 stored, assigning 2.50 is equal, so the
                // setter returns early and the stored scale stays 2.5.
                if ((this._distanceOneWay != value))
                {
                    this.RaiseDataMemberChanging("DistanceOneWay");
                    this.ValidateProperty("DistanceOneWay", value);
                    this._distanceOneWay = value;
                    this.RaiseDataMemberChanged("DistanceOneWay");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> DistanceTotal
        {
            get
            {
                return this._distanceTotal;
            }
            set
            {
                // Nothing in this class derives the total from DistanceOneWay or OneWay; it holds
                // whatever value is assigned.
                if ((this._distanceTotal != value))
                {
                    this.RaiseDataMemberChanging("DistanceTotal");
                    this.ValidateProperty("DistanceTotal", value);
                    this._distanceTotal = value;
                    this.RaiseDataMemberChanged("DistanceTotal");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string DistanceUnitDescr
        {
            get
            {
                return this._distanceUnitDescr;
            }
            set
            {
                if ((this._distanceUnitDescr != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitDescr");
                    this.ValidateProperty("DistanceUnitDescr", value);
                    this._distanceUnitDescr = value;
                    this.RaiseDataMemberChanged("DistanceUnitDescr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> DistanceUnitType
        {
            get
            {
                return this._distanceUnitType;
            }
            set
            {
                // The unit code and DistanceUnitDescr are independent members, so setting one
                // leaves the other unchanged.
                if ((this._distanceUnitType != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> EmployeePaymentSettlementType
        {
            get
            {
                return this._employeePaymentSettlementType;
            }
            set
            {
                // Settlement type code and its description follow the same pattern as the unit
                // fields: two members, no link enforced here.
                if ((this._employeePaymentSettlementType != value))
                {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementType");
                    this.ValidateProperty("EmployeePaymentSettlementType", value);
                    this._employeePaymentSettlementType = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementType");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string EmployeePaymentSettlementTypeDescr
        {
            get
            {
                return this._employeePaymentSettlementTypeDescr;
            }
            set
            {
                if ((this._employeePaymentSettlementTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementTypeDescr");
                    this.ValidateProperty("EmployeePaymentSettlementTypeDescr", value);
                    this._employeePaymentSettlementTypeDescr = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementTypeDescr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string EndLocationDescr
        {
            get
            {
                return this._endLocationDescr;
            }
            set
            {
                // Location descriptions sit beside StartLocationId and EndLocationId; the setters
                // do not cross-check them.
                if ((this._endLocationDescr != value))
                {
                    this.RaiseDataMemberChanging("EndLocationDescr");
                    this.ValidateProperty("EndLocationDescr", value);
                    this._endLocationDescr = value;
                    this.RaiseDataMemberChanged("EndLocationDescr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> EndLocationId
        {
            get
            {
                return this._endLocationId;
            }
            set
            {
                if ((this._endLocationId != value))
                {
                    this.RaiseDataMemberChanging("EndLocationId");
                    this.ValidateProperty("EndLocationId", value);
                    this._endLocationId = value;
                    this.RaiseDataMemberChanged("EndLocationId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // A null JobID is allowed; the setter does not require a job.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity, and Editable(false, AllowInitialValue=true)
        /// permits setting it as an initial value but not editing it afterwards.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int JobMileageId
        {
            get
            {
                return this._jobMileageId;
            }
            set
            {
                // Unlike the data members, the key setter skips the data-member-changing
                // notification and raises a plain property-changed event after storing.
                if ((this._jobMileageId != value))
                {
                    // Validation still runs first, so the key's attributes are checked before the
                    // new id is stored.
                    this.ValidateProperty("JobMileageId", value);
                    this._jobMileageId = value;
                    this.RaisePropertyChanged("JobMileageId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<bool> OneWay
        {
            get
            {
                return this._oneWay;
            }
            set
            {
                // OneWay has three states: true, false, or null when unspecified; moving between
                // null and false counts as a change.
                if ((this._oneWay != value))
                {
                    this.RaiseDataMemberChanging("OneWay");
                    this.ValidateProperty("OneWay", value);
                    this._oneWay = value;
                    this.RaiseDataMemberChanged("OneWay");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string StartLocationDescr
        {
            get
            {
                return this._startLocationDescr;
            }
            set
            {
                // Same setter sequence as the other descriptive strings: equal text is ignored,
                // anything else is validated and announced.
                if ((this._startLocationDescr != value))
                {
                    this.RaiseDataMemberChanging("StartLocationDescr");
                    this.ValidateProperty("StartLocationDescr", value);
                    this._startLocationDescr = value;
                    this.RaiseDataMemberChanged("StartLocationDescr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> StartLocationId
        {
            get
            {
                return this._startLocationId;
            }
            set
            {
                if ((this._startLocationId != value))
                {
                    this.RaiseDataMemberChanging("StartLocationId");
                    this.ValidateProperty("StartLocationId", value);
                    this._startLocationId = value;
                    this.RaiseDataMemberChanged("StartLocationId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> TaxId
        {
            get
            {
                return this._taxId;
            }
            set
            {
                // TaxId is a nullable int stored without lookup or range check in this class.
                if ((this._taxId != value))
                {
                    this.RaiseDataMemberChanging("TaxId");
                    this.ValidateProperty("TaxId", value);
                    this._taxId = value;
                    this.RaiseDataMemberChanged("TaxId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> TripDate
        {
            get
            {
                return this._tripDate;
            }
            set
            {
                // TripDate uses the same tick-only DateTime comparison as ApprovalRejectDate.
                if ((this._tripDate != value))
                {
                    this.RaiseDataMemberChanging("TripDate");
                    this.ValidateProperty("TripDate", value);
                    this._tripDate = value;
                    this.RaiseDataMemberChanged("TripDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobMileageId, so two instances with the same id are treated as one
        /// entity by the entity set; a new row with id 0 shares identity with any other unsaved row
        /// still at 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobMileageId;
        }
    }
}
