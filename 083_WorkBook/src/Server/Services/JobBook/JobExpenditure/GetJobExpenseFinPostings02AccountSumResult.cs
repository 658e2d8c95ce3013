/*
 * Holds one row of job expense posting data grouped by account on the client as a RIA Services
 * entity. The row carries account, account type, company, currency and amount values in private
 * fields behind DataMember properties. Setters other than ID's act only on a real change, and then
 * raise RaiseDataMemberChanging, call ValidateProperty, store the value and raise
 * RaiseDataMemberChanged. ID is the nullable long key returned by GetIdentity. Unlike
 * GetJobExpenseFinPostings01AllResult, this type carries AccountType and has no journal, voucher,
 * date or posting fields.
 */
using System;
using System.Runtime.Serialization;

using System.Windows;

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// The 'GetJobExpenseFinPostings02AccountSumResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobEx" +
        "penditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseFinPostings02AccountSumResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _accDesc;
        
        private string _accNo;
        
        /// <summary>
        /// A string, so an absent account type stays null, and null differs from an empty string in
        /// the setter's comparison.
        /// </summary>
        private string _accountType;
        
        private System.Nullable<decimal> _amount;
        
        private System.Nullable<decimal> _amountCredit;
        
        private System.Nullable<decimal> _amountDebit;
        
        /// <summary>
        /// The only non-nullable value field, so CompId reads 0 until assigned.
        /// </summary>
        private int _compId;
        
        private string _compInitial;
        
        private string _currencyCode;
        
        /// <summary>
        /// The nullable key field. While it is null, GetIdentity returns null.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<int> _jobId;
        
        /// <summary>
        /// Leaves every field at its default for the serializer or caller to fill through the
        /// setters.
        /// </summary>
        public GetJobExpenseFinPostings02AccountSumResult() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountType {
            get {
                return this._accountType;
            }
            set {
                // Ordinal string inequality decides whether anything happens. Reassigning equal
                // text raises no events.
                if ((this._accountType != value)) {
                    this.RaiseDataMemberChanging("AccountType");
                    this.ValidateProperty("AccountType", value);
                    this._accountType = value;
                    this.RaiseDataMemberChanged("AccountType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale, so replacing 250.0 with 250.00 leaves the stored
                // value unchanged and raises nothing.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountCredit {
            get {
                return this._amountCredit;
            }
            set {
                if ((this._amountCredit != value)) {
                    this.RaiseDataMemberChanging("AmountCredit");
                    this.ValidateProperty("AmountCredit", value);
                    this._amountCredit = value;
                    this.RaiseDataMemberChanged("AmountCredit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountDebit {
            get {
                return this._amountDebit;
            }
            set {
                if ((this._amountDebit != value)) {
                    this.RaiseDataMemberChanging("AmountDebit");
                    this.ValidateProperty("AmountDebit", value);
                    this._amountDebit = value;
                    this.RaiseDataMemberChanged("AmountDebit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Because _compId starts at 0, assigning CompId = 0 to a new entity skips
                // validation and events entirely.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// These attributes mark ID as the key. Editable(false, AllowInitialValue = true) allows
        /// only an initial value, and RoundtripOriginal keeps the original value with the entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ID {
            get {
                return this._id;
            }
            set {
                // Unlike the other setters, the key setter validates and stores, then raises only
                // RaisePropertyChanged, without the data member changing and changed calls.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        /// <summary>
        /// Returns ID boxed as an object, for example a boxed 5 for ID 5. When ID has no value it
        /// returns null, so rows without an ID share no identity value.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
