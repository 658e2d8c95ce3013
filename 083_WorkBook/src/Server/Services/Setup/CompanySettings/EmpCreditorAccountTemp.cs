/*
 * Holds one row pairing an employee in a company with two optional account ids, as a RIA Services
 * entity whose identity combines CompId and EmpId. Every member round-trips its original value and
 * takes part in the concurrency check, so an update carries the values as they were loaded. The
 * two key members accept only an initial value and raise just PropertyChanged, while the other
 * members go through the data-member changing and changed events.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed class EmpCreditorAccountTemp : Entity {
        
        private int _compId;
        
        private Nullable<int> _driveRegArpAccId;
        
        private int _empId;
        
        private string _empName;
        
        private Nullable<int> _reimbursementArpAccId;
        
        public EmpCreditorAccountTemp() {
        }
        
        /// <summary>
        /// First half of the composite key; EmpId is the second.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DriveRegArpAccId {
            get {
                return this._driveRegArpAccId;
            }
            set {
                // With no Required rule, null passes validation; null to null raises nothing, and
                // null to a number is a change.
                if ((this._driveRegArpAccId != value)) {
                    this.RaiseDataMemberChanging("DriveRegArpAccId");
                    this.ValidateProperty("DriveRegArpAccId", value);
                    this._driveRegArpAccId = value;
                    this.RaiseDataMemberChanged("DriveRegArpAccId");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required, so a null or empty EmpName fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReimbursementArpAccId {
            get {
                return this._reimbursementArpAccId;
            }
            set {
                if ((this._reimbursementArpAccId != value)) {
                    this.RaiseDataMemberChanging("ReimbursementArpAccId");
                    this.ValidateProperty("ReimbursementArpAccId", value);
                    this._reimbursementArpAccId = value;
                    this.RaiseDataMemberChanged("ReimbursementArpAccId");
                }
            }
        }
        
        /// <summary>
        /// EntityKey.Create combines both keys, so CompId 1 with EmpId 5 and CompId 1 with EmpId 6
        /// are separate entities, while two instances holding 1 and 5 share one identity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_compId, _empId);
        }
    }
}
