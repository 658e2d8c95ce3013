/*
 * Holds one row of job expense posting data on the client as a RIA Services entity. The row
 * carries account, company, amounts, currency, journal, posting and voucher values, each in a
 * private field behind a DataMember property. Every setter except ID's checks for a real change,
 * raises RaiseDataMemberChanging, validates the new value, stores it and raises
 * RaiseDataMemberChanged, in that order. ID is a nullable long key, and GetIdentity returns it.
 * The class is also marked GridDefaultVisibility(false) from the project's own custom attributes.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// The 'GetJobExpenseFinPostings01AllResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobEx" +
        "penditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseFinPostings01AllResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields map one to one onto the properties below. The int and DateTime fields start at
        /// their defaults, while the nullable ones start as null.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// A plain int, so AccId reads 0 until it is assigned, unlike the nullable amounts, which
        /// read null.
        /// </summary>
        private int _accId;
        
        private string _accNo;
        
        /// <summary>
        /// Amount, AmountCredit and AmountDebit are three independent nullable fields. No code in
        /// this class computes one from the others, and each is stored exactly as supplied.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        private System.Nullable<decimal> _amountCredit;
        
        private System.Nullable<decimal> _amountDebit;
        
        private int _compId;
        
        private string _compInitial;
        
        private string _currencyCode;
        
        /// <summary>
        /// A nullable long key, so a row can exist with no identity at all until ID is set.
        /// </summary>
        private System.Nullable<long> _id;
        
        private System.Nullable<int> _jobId;
        
        /// <summary>
        /// JournNo and PostId are plain ints and read 0 until assigned.
        /// </summary>
        private int _journNo;
        
        /// <summary>
        /// A non-nullable DateTime, so PostDate reads DateTime.MinValue until assigned. VouchDate
        /// behaves the same way.
        /// </summary>
        private System.DateTime _postDate;
        
        private string _postDescr;
        
        private int _postId;
        
        private System.DateTime _vouchDate;
        
        private string _vouchNo;

        /// <summary>
        /// Leaves all fields at their defaults. The serializer or caller fills them later through
        /// the setters.
        /// </summary>
        public GetJobExpenseFinPostings01AllResult() { }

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
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // A fresh entity already holds 0 here. Assigning AccId = 0 therefore raises no
                // events and runs no validation, while assigning 12 runs the full sequence.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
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
        
        /// <summary>
        /// Serialized under its property name 'Amount'. Renaming the property changes the member
        /// name the serializer reads and writes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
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
        /// These attributes make ID the entity key. Editable(false, AllowInitialValue = true)
        /// permits an initial value but marks later edits as disallowed. RoundtripOriginal keeps
        /// the original value with the entity.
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
                // The lifted comparison treats null and null as equal. Moving ID from null to 42
                // counts as a change, and setting 42 again does nothing.
                if ((this._id != value)) {
                    // The key setter validates and stores, then raises only RaisePropertyChanged.
                    // It leaves out the data member changing and changed calls that the other
                    // setters make.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality ignores DateTimeKind. A PostDate that differs only in Kind is
                // not stored, and no events fire for it.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostDescr {
            get {
                return this._postDescr;
            }
            set {
                // Ordinal string comparison means a PostDescr with identical text from another
                // instance raises nothing. Null and an empty string are treated as different.
                if ((this._postDescr != value)) {
                    this.RaiseDataMemberChanging("PostDescr");
                    this.ValidateProperty("PostDescr", value);
                    this._postDescr = value;
                    this.RaiseDataMemberChanged("PostDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// Boxing a Nullable&lt;long&gt; gives null when it has no value and a boxed long
        /// otherwise. With ID 42 this returns 42, and with no ID it returns null.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
