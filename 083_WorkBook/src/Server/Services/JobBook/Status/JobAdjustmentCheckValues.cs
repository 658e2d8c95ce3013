#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Status
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Facade entity class for the JobAdjustmentCheckValues entity type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class JobAdjustmentCheckValues : Entity
    {
        
        /// <summary>
        /// Backing fields are written only through the setters; null in a nullable decimal means no
        /// amount is present.
        /// </summary>
        private Nullable<decimal> _adjustmentDifference;
        
        private int _adjustmentType;
        
        private bool _approvalRequired;
        
        private string _approvers;
        
        private int _compId;
        
        private Nullable<decimal> _invoiceClosedSale;
        
        private string _isoCode;
        
        private int _jobId;
        
        private string _jobNavn;
        
        private bool _raiseAdjustmentDlg;
        
        private Nullable<decimal> _totalExpenseSale;
        
        private Nullable<decimal> _totalHourSale;
        
        private Nullable<decimal> _totalMaterialSale;
        
        /// <summary>
        /// All fields keep their defaults: 0 for ints, false for bools, null for strings and
        /// nullable decimals.
        /// </summary>
        public JobAdjustmentCheckValues()
        {
        }
        
        [DataMember()]
        public Nullable<decimal> AdjustmentDifference
        {
            get
            {
                return this._adjustmentDifference;
            }
            set
            {
                // Lifted comparison: null against null counts as equal, null against 5 counts as
                // different, and 1.0 against 1.00 counts as equal because decimal equality ignores
                // scale, so none of the equal cases raises an event.
                if ((this._adjustmentDifference != value))
                {
                    // The changing notice comes before validation and storage, so observers see
                    // the old value at that moment.
                    this.RaiseDataMemberChanging("AdjustmentDifference");
                    // If validation throws, the field keeps its old value and no changed event is
                    // raised.
                    this.ValidateProperty("AdjustmentDifference", value);
                    this._adjustmentDifference = value;
                    this.RaiseDataMemberChanged("AdjustmentDifference");
                }
            }
        }
        
        [DataMember()]
        public int AdjustmentType
        {
            get
            {
                return this._adjustmentType;
            }
            set
            {
                // Plain int comparison, so setting 0 on a new instance changes nothing and raises
                // no event.
                if ((this._adjustmentType != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentType");
                    this.ValidateProperty("AdjustmentType", value);
                    this._adjustmentType = value;
                    this.RaiseDataMemberChanged("AdjustmentType");
                }
            }
        }
        
        [DataMember()]
        public bool ApprovalRequired
        {
            get
            {
                return this._approvalRequired;
            }
            set
            {
                if ((this._approvalRequired != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRequired");
                    this.ValidateProperty("ApprovalRequired", value);
                    this._approvalRequired = value;
                    this.RaiseDataMemberChanged("ApprovalRequired");
                }
            }
        }
        
        [DataMember()]
        public string Approvers
        {
            get
            {
                return this._approvers;
            }
            set
            {
                // Strings compare by value, so null and an empty string count as different and
                // raise both events.
                if ((this._approvers != value))
                {
                    this.RaiseDataMemberChanging("Approvers");
                    this.ValidateProperty("Approvers", value);
                    this._approvers = value;
                    this.RaiseDataMemberChanged("Approvers");
                }
            }
        }
        
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> InvoiceClosedSale
        {
            get
            {
                return this._invoiceClosedSale;
            }
            set
            {
                // Same lifted-null rule as AdjustmentDifference: replacing null with 0 is a
                // change.
                if ((this._invoiceClosedSale != value))
                {
                    this.RaiseDataMemberChanging("InvoiceClosedSale");
                    this.ValidateProperty("InvoiceClosedSale", value);
                    this._invoiceClosedSale = value;
                    this.RaiseDataMemberChanged("InvoiceClosedSale");
                }
            }
        }
        
        [DataMember()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// JobId is the entity key. Editable(false, AllowInitialValue=true) permits only the
        /// initial assignment, and RoundtripOriginal keeps the original value along with the
        /// entity.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Unlike the other setters, this one raises only RaisePropertyChanged, with no
                // data-member changing and changed pair, so bindings are told of the new key
                // without it being recorded as a data member edit.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public bool RaiseAdjustmentDlg
        {
            get
            {
                return this._raiseAdjustmentDlg;
            }
            set
            {
                // Bool comparison: only a switch between true and false raises events.
                if ((this._raiseAdjustmentDlg != value))
                {
                    this.RaiseDataMemberChanging("RaiseAdjustmentDlg");
                    this.ValidateProperty("RaiseAdjustmentDlg", value);
                    this._raiseAdjustmentDlg = value;
                    this.RaiseDataMemberChanged("RaiseAdjustmentDlg");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> TotalExpenseSale
        {
            get
            {
                return this._totalExpenseSale;
            }
            set
            {
                if ((this._totalExpenseSale != value))
                {
                    this.RaiseDataMemberChanging("TotalExpenseSale");
                    this.ValidateProperty("TotalExpenseSale", value);
                    this._totalExpenseSale = value;
                    this.RaiseDataMemberChanged("TotalExpenseSale");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> TotalHourSale
        {
            get
            {
                return this._totalHourSale;
            }
            set
            {
                if ((this._totalHourSale != value))
                {
                    this.RaiseDataMemberChanging("TotalHourSale");
                    this.ValidateProperty("TotalHourSale", value);
                    this._totalHourSale = value;
                    this.RaiseDataMemberChanged("TotalHourSale");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> TotalMaterialSale
        {
            get
            {
                return this._totalMaterialSale;
            }
            set
            {
                // Same lifted rule as the other sale totals; setting null on a new instance is no
                // change.
                if ((this._totalMaterialSale != value))
                {
                    this.RaiseDataMemberChanging("TotalMaterialSale");
                    this.ValidateProperty("TotalMaterialSale", value);
                    this._totalMaterialSale = value;
                    this.RaiseDataMemberChanged("TotalMaterialSale");
                }
            }
        }
        
        /// <summary>
        /// Returns the key value that identifies this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the boxed JobId, so two instances with the same JobId share an identity,
            // and a change to JobId changes what this method returns.
            return this.JobId;
        }
        
    }
}
