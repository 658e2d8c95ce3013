/*
 * Carries one invoice row on the client as a WCF RIA Services entity keyed by InvId, holding sale
 * amounts, currency, invoice number and type, job and main-invoice references. Its 16 properties
 * follow a shared setter sequence: skip when the value is equal, call the Changing hook, raise the
 * changing notice, validate, store, raise the changed notice, then call the Changed hook.
 * CurrencyCode, InvNo, InvoiceTypeName and JobName carry StringLength limits, and JobName is also
 * Required. These rules are checked through the ValidateProperty call in each setter. The key
 * setter raises only a plain property change, and GetIdentity returns the key.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobInvJoinSubInvList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobInvJoinSubInvList : Entity {
        
        /// <summary>
        /// Each sale and amount field is a nullable decimal, so null stays distinct from 0 in the
        /// setters' comparisons.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _consRest;
        
        private System.Nullable<decimal> _consSale;
        
        private string _currencyCode;
        
        private System.Nullable<int> _currencyID;
        
        private System.Nullable<decimal> _extraSale;
        
        private System.Nullable<decimal> _extSale;
        
        private System.Nullable<decimal> _hrsSale;
        
        /// <summary>
        /// This is the key's backing field, which GetIdentity returns. It is 0 until assigned.
        /// </summary>
        private int _invId;
        
        private string _invNo;
        
        private string _invoiceTypeName;
        
        /// <summary>
        /// A nullable short holds −32768 to 32767 or null, so an int value needs a cast before it
        /// can be assigned to InvTypeId.
        /// </summary>
        private System.Nullable<short> _invTypeId;
        
        private int _jobID;
        
        private string _jobName;
        
        private System.Nullable<int> _mainInvId;
        
        private System.Nullable<decimal> _matSale;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Each partial hook does nothing unless another part of this partial class implements it.
        /// OnCreated runs at the end of the constructor, and the Changing/Changed pairs run around
        /// every accepted property change.
        /// </summary>
        partial void OnCreated();
        partial void AmtNetChanging(System.Nullable<decimal> value);
        partial void AmtNetChanged();
        partial void ConsRestChanging(System.Nullable<decimal> value);
        partial void ConsRestChanged();
        partial void ConsSaleChanging(System.Nullable<decimal> value);
        partial void ConsSaleChanged();
        partial void CurrencyCodeChanging(string value);
        partial void CurrencyCodeChanged();
        partial void CurrencyIDChanging(System.Nullable<int> value);
        partial void CurrencyIDChanged();
        partial void ExtraSaleChanging(System.Nullable<decimal> value);
        partial void ExtraSaleChanged();
        partial void ExtSaleChanging(System.Nullable<decimal> value);
        partial void ExtSaleChanged();
        partial void HrsSaleChanging(System.Nullable<decimal> value);
        partial void HrsSaleChanged();
        partial void InvIdChanging(int value);
        partial void InvIdChanged();
        partial void InvNoChanging(string value);
        partial void InvNoChanged();
        partial void InvoiceTypeNameChanging(string value);
        partial void InvoiceTypeNameChanged();
        partial void InvTypeIdChanging(System.Nullable<short> value);
        partial void InvTypeIdChanged();
        partial void JobIDChanging(int value);
        partial void JobIDChanged();
        partial void JobNameChanging(string value);
        partial void JobNameChanged();
        partial void MainInvIdChanging(System.Nullable<int> value);
        partial void MainInvIdChanged();
        partial void MatSaleChanging(System.Nullable<decimal> value);
        partial void MatSaleChanged();
        #endregion
        /// <summary>
        /// When OnCreated runs, every field still holds its default, so JobName is null and would
        /// not pass its Required rule until it is set.
        /// </summary>
        public JobInvJoinSubInvList() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Every property carries DataMember, RoundtripOriginal and ConcurrencyCheck, so each one
        /// is serialised, has its original value kept for submit, and takes part in optimistic
        /// concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // For example, with AmtNet null, assigning 100m runs the full sequence, and
                // assigning 100.00m afterwards is equal by value and skipped.
                if ((this._amtNet != value)) {
                    this.AmtNetChanging(value);
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                    this.AmtNetChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ConsRest {
            get {
                return this._consRest;
            }
            set {
                if ((this._consRest != value)) {
                    this.ConsRestChanging(value);
                    this.RaiseDataMemberChanging("ConsRest");
                    this.ValidateProperty("ConsRest", value);
                    this._consRest = value;
                    this.RaiseDataMemberChanged("ConsRest");
                    this.ConsRestChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ConsSale {
            get {
                return this._consSale;
            }
            set {
                if ((this._consSale != value)) {
                    this.ConsSaleChanging(value);
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                    this.ConsSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) treats null as valid and fails any string longer than 10 characters, so
        /// an 11-character code is reported when the setter validates it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // The comparison is ordinal, so replacing "abc" with "ABC" counts as a change and
                // is validated and notified.
                if ((this._currencyCode != value)) {
                    this.CurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.CurrencyCodeChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // CurrencyID and CurrencyCode are separate fields, and setting one never updates
                // the other.
                if ((this._currencyID != value)) {
                    this.CurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.CurrencyIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtraSale {
            get {
                return this._extraSale;
            }
            set {
                if ((this._extraSale != value)) {
                    this.ExtraSaleChanging(value);
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                    this.ExtraSaleChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtSale {
            get {
                return this._extSale;
            }
            set {
                if ((this._extSale != value)) {
                    this.ExtSaleChanging(value);
                    this.RaiseDataMemberChanging("ExtSale");
                    this.ValidateProperty("ExtSale", value);
                    this._extSale = value;
                    this.RaiseDataMemberChanged("ExtSale");
                    this.ExtSaleChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> HrsSale {
            get {
                return this._hrsSale;
            }
            set {
                if ((this._hrsSale != value)) {
                    this.HrsSaleChanging(value);
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                    this.HrsSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks InvId as the entity key. Editable(false, AllowInitialValue=true) allows a
        /// first value and marks it as not editable after that, with the attribute checked through
        /// ValidateProperty.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                if ((this._invId != value)) {
                    this.InvIdChanging(value);
                    // This is the only setter here without RaiseDataMemberChanging before the
                    // write; only RaisePropertyChanged follows it.
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                    this.InvIdChanged();
                }
            }
        }
        
        /// <summary>
        /// InvNo may be null or at most 255 characters, and a 256-character value fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string InvNo {
            get {
                return this._invNo;
            }
            set {
                if ((this._invNo != value)) {
                    this.InvNoChanging(value);
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                    this.InvNoChanged();
                }
            }
        }
        
        /// <summary>
        /// InvoiceTypeName allows up to 1000 characters or null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string InvoiceTypeName {
            get {
                return this._invoiceTypeName;
            }
            set {
                if ((this._invoiceTypeName != value)) {
                    this.InvoiceTypeNameChanging(value);
                    this.RaiseDataMemberChanging("InvoiceTypeName");
                    this.ValidateProperty("InvoiceTypeName", value);
                    this._invoiceTypeName = value;
                    this.RaiseDataMemberChanged("InvoiceTypeName");
                    this.InvoiceTypeNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<short> InvTypeId {
            get {
                return this._invTypeId;
            }
            set {
                // Nullable short equality is lifted, so null to 0 is a change, and the same number
                // is skipped.
                if ((this._invTypeId != value)) {
                    this.InvTypeIdChanging(value);
                    this.RaiseDataMemberChanging("InvTypeId");
                    this.ValidateProperty("InvTypeId", value);
                    this._invTypeId = value;
                    this.RaiseDataMemberChanged("InvTypeId");
                    this.InvTypeIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.JobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.JobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, with its default AllowEmptyStrings false, also empty or
        /// whitespace-only names. StringLength(255) makes a 256-character name fail too.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.JobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    // The Required and length rules above are applied here, before the new name is
                    // stored.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.JobNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MainInvId {
            get {
                return this._mainInvId;
            }
            set {
                // MainInvId is nullable, so null stays distinct from any id, including 0, in the
                // comparison above.
                if ((this._mainInvId != value)) {
                    this.MainInvIdChanging(value);
                    this.RaiseDataMemberChanging("MainInvId");
                    this.ValidateProperty("MainInvId", value);
                    this._mainInvId = value;
                    this.RaiseDataMemberChanged("MainInvId");
                    this.MainInvIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                // MatSale follows the same decimal rules as the other sale fields: equal values
                // skip everything, whatever their scale.
                if ((this._matSale != value)) {
                    this.MatSaleChanging(value);
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                    this.MatSaleChanged();
                }
            }
        }

        /// <summary>
        /// Returns the InvId backing field boxed as an object, so a new entity reports 0 until its
        /// key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return _invId;
        }
    }
}
