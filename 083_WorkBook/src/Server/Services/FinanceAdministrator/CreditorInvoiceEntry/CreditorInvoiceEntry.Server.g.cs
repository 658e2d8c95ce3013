namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class EmployeeEmailNotification : Entity {
        
        private string _email;
        
        private int _empId;
        
        private string _employee;
        
        public EmployeeEmailNotification() {
        }
        
        [DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string Employee {
            get {
                return this._employee;
            }
            set {
                if ((this._employee != value)) {
                    this.RaiseDataMemberChanging("Employee");
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaiseDataMemberChanged("Employee");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this Entity instance, used for instance comparison and as
        /// a key for the Dictionary used to store EntityRef instances.
        /// </summary>

        public override object GetIdentity() {
            return this._empId;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class NewVoucherInfo : Entity {
        
        private bool _allowEdit;
        
        private string _vouchNo;
        
        public NewVoucherInfo() {
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public bool AllowEdit {
            get {
                return this._allowEdit;
            }
            set {
                if ((this._allowEdit != value)) {
                    this.RaiseDataMemberChanging("AllowEdit");
                    this.ValidateProperty("AllowEdit", value);
                    this._allowEdit = value;
                    this.RaiseDataMemberChanged("AllowEdit");
                }
            }
        }
        
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this Entity instance, used for instance comparison and as
        /// a key for the Dictionary used to store EntityRef instances.
        /// </summary>

        public override object GetIdentity() {
            return this._vouchNo;
        }
    }
}
