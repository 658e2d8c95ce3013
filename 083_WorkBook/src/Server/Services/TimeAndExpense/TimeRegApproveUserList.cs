/*
 * Client-side entity holding one row of nullable Approve, EmpId, NormHrs, RegDate and RegHrs
 * values, keyed by ID. Non-key setters return if the value is unchanged, raise the data-member
 * changing notification, validate, store, and raise the changed notification. The ID setter skips
 * that pair and raises only a plain property change. Every member, the key included, carries
 * ConcurrencyCheck and RoundtripOriginal.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// No member has StringLength, Required or a range attribute, so the annotations limit no value
    /// beyond its type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TimeRegApproveUserList : Entity
    {
        
        /// <summary>
        /// Every field except _ID is nullable, so each starts as null and null is a legal value for
        /// all of them.
        /// </summary>
        private bool? _Approve;
        
        private int? _EmpId;
        
        private int _ID;
        
        private decimal? _NormHrs;
        
        private System.DateTime? _RegDate;
        
        private decimal? _RegHrs;
        
        public TimeRegApproveUserList()
        {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? Approve
        {
            get
            {
                return this._Approve;
            }
            set
            {
                // The lifted comparison treats null and null as equal but null and false as
                // different, so clearing Approve from false to null raises both notifications.
                if ((this._Approve != value))
                {
                    this.RaiseDataMemberChanging("Approve");
                    this.ValidateProperty("Approve", value);
                    this._Approve = value;
                    this.RaiseDataMemberChanged("Approve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._EmpId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity; it can be given for a new instance and is not editable afterwards.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    // Raises only a plain property change, without the data-member
                    // changing/changed pair used by the other setters.
                    this.ValidateProperty("ID", value);
                    this._ID = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are distinct here, so setting NormHrs from one to the other counts as a
        /// change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? NormHrs
        {
            get
            {
                return this._NormHrs;
            }
            set
            {
                if ((this._NormHrs != value))
                {
                    this.RaiseDataMemberChanging("NormHrs");
                    this.ValidateProperty("NormHrs", value);
                    this._NormHrs = value;
                    this.RaiseDataMemberChanged("NormHrs");
                }
            }
        }
        
        /// <summary>
        /// The comparison includes the time of day, so the same date with another time counts as a
        /// change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._RegDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// RegHrs, like NormHrs, has no attribute limiting its range, so negative or very large
        /// hours are not rejected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                if ((this._RegHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._RegHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// Returns ID boxed; every instance whose ID was never set reports identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ID;
        }

    }
}
