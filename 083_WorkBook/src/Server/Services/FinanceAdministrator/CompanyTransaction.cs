/*
 * Client-side record of one transaction, keyed by the database-generated int ID. It carries
 * nullable decimal amounts and hours, owner and vendor journal and voucher numbers, a nullable
 * post date and two required names. Every setter skips an unchanged value. Otherwise it validates,
 * calls its partial Changing hook, stores, notifies and calls its partial Changed hook. ID is the
 * only property whose changes raise just PropertyChanged, while the other seventeen use the
 * data-member change events so edits are tracked. All eighteen round-trip their original values,
 * and all except JobNavn take part in the concurrency check.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompanyTransaction' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class CompanyTransaction : Entity {
        
        /// <summary>
        /// The amount fields are nullable decimals, so null is kept apart from 0, and the setters
        /// treat null to 0 as a change.
        /// </summary>
        private System.Nullable<decimal> _compCalcAmt;
        
        private System.Nullable<decimal> _compMatAmt;
        
        private System.Nullable<decimal> _compMaxAmt;
        
        private System.Nullable<decimal> _compMinAmt;
        
        private System.Nullable<decimal> _compShare;
        
        /// <summary>
        /// Key field returned by GetIdentity. The database generates it, and a transaction built
        /// with the default constructor starts at 0.
        /// </summary>
        private int _id;
        
        private string _jobNavn;
        
        private System.Nullable<decimal> _ownerHours;
        
        /// <summary>
        /// Unlike the hours and amounts, the two journal numbers are plain ints and cannot be null.
        /// An unset one reads 0.
        /// </summary>
        private int _ownerJournNo;
        
        private string _ownerVouchNo;
        
        private System.Nullable<decimal> _postCompAmt;
        
        /// <summary>
        /// Nullable DateTime, so a transaction can exist without a post date.
        /// </summary>
        private System.Nullable<System.DateTime> _postDate;
        
        private string _selNavn;
        
        private System.Nullable<decimal> _settledCompAmt;
        
        private System.Nullable<decimal> _shareAmt;
        
        private System.Nullable<decimal> _vendorHours;
        
        /// <summary>
        /// Vendor-side fields mirror the owner-side ones in type: an int journal number, a string
        /// voucher number and nullable decimal hours.
        /// </summary>
        private int _vendorJournNo;
        
        private string _vendorVouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyTransaction"/> class.
        /// </summary>
        public CompanyTransaction() {
        }
        
        // Property extensibility methods
        partial void OnCompCalcAmtChanging(System.Nullable<decimal> value);
        /// <summary>
        /// Partial hooks, in pairs per property after OnCompCalcAmtChanging above. Each setter
        /// calls the Changing one while the old field value is still in place and the Changed one
        /// after the notification. A call to an unimplemented hook does nothing.
        /// </summary>
        partial void OnCompCalcAmtChanged();
        partial void OnCompMatAmtChanging(System.Nullable<decimal> value);
        partial void OnCompMatAmtChanged();
        partial void OnCompMaxAmtChanging(System.Nullable<decimal> value);
        partial void OnCompMaxAmtChanged();
        partial void OnCompMinAmtChanging(System.Nullable<decimal> value);
        partial void OnCompMinAmtChanged();
        partial void OnCompShareChanging(System.Nullable<decimal> value);
        partial void OnCompShareChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnOwnerHoursChanging(System.Nullable<decimal> value);
        partial void OnOwnerHoursChanged();
        partial void OnOwnerJournNoChanging(int value);
        partial void OnOwnerJournNoChanged();
        partial void OnOwnerVouchNoChanging(string value);
        partial void OnOwnerVouchNoChanged();
        partial void OnPostCompAmtChanging(System.Nullable<decimal> value);
        partial void OnPostCompAmtChanged();
        partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
        partial void OnPostDateChanged();
        partial void OnSelNavnChanging(string value);
        partial void OnSelNavnChanged();
        partial void OnSettledCompAmtChanging(System.Nullable<decimal> value);
        partial void OnSettledCompAmtChanged();
        partial void OnShareAmtChanging(System.Nullable<decimal> value);
        partial void OnShareAmtChanged();
        partial void OnVendorHoursChanging(System.Nullable<decimal> value);
        partial void OnVendorHoursChanged();
        partial void OnVendorJournNoChanging(int value);
        partial void OnVendorJournNoChanged();
        partial void OnVendorVouchNoChanging(string value);
        partial void OnVendorVouchNoChanged();
        
        /// <summary>
        /// Gets or sets the 'CompCalcAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CompCalcAmt {
            get {
                return this._compCalcAmt;
            }
            // Decimal equality ignores trailing zeros: with 10.0 stored, assigning 10.00 compares
            // equal, so nothing runs and the stored value keeps its one decimal place. A real
            // change is announced by RaiseDataMemberChanging before validation, so original state
            // can be captured first.
            set {
                if ((this._compCalcAmt != value)) {
                    this.RaiseDataMemberChanging("CompCalcAmt");
                    this.ValidateProperty("CompCalcAmt", value);
                    this.OnCompCalcAmtChanging(value);
                    this._compCalcAmt = value;
                    this.RaiseDataMemberChanged("CompCalcAmt");
                    this.OnCompCalcAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompMatAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CompMatAmt {
            get {
                return this._compMatAmt;
            }
            set {
                // No validation attribute limits this value, so any decimal or null passes
                // ValidateProperty's attribute checks.
                if ((this._compMatAmt != value)) {
                    this.RaiseDataMemberChanging("CompMatAmt");
                    this.ValidateProperty("CompMatAmt", value);
                    this.OnCompMatAmtChanging(value);
                    this._compMatAmt = value;
                    this.RaiseDataMemberChanged("CompMatAmt");
                    this.OnCompMatAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompMaxAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CompMaxAmt {
            get {
                return this._compMaxAmt;
            }
            set {
                // Each setter checks only its own value. Neither this one nor CompMinAmt reads the
                // other field.
                if ((this._compMaxAmt != value)) {
                    this.RaiseDataMemberChanging("CompMaxAmt");
                    this.ValidateProperty("CompMaxAmt", value);
                    this.OnCompMaxAmtChanging(value);
                    this._compMaxAmt = value;
                    this.RaiseDataMemberChanged("CompMaxAmt");
                    this.OnCompMaxAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompMinAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CompMinAmt {
            get {
                return this._compMinAmt;
            }
            set {
                // Lifted comparison: null to 5 and 5 to null are changes, while null to null and 5
                // to 5 skip validation, hooks and events.
                if ((this._compMinAmt != value)) {
                    this.RaiseDataMemberChanging("CompMinAmt");
                    this.ValidateProperty("CompMinAmt", value);
                    this.OnCompMinAmtChanging(value);
                    this._compMinAmt = value;
                    this.RaiseDataMemberChanged("CompMinAmt");
                    this.OnCompMinAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompShare' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CompShare {
            get {
                return this._compShare;
            }
            set {
                // Same nullable decimal pattern. The setter stores the value exactly as assigned,
                // with no rounding or scaling.
                if ((this._compShare != value)) {
                    this.RaiseDataMemberChanging("CompShare");
                    this.ValidateProperty("CompShare", value);
                    this.OnCompShareChanging(value);
                    this._compShare = value;
                    this.RaiseDataMemberChanged("CompShare");
                    this.OnCompShareChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID {
            get {
                return this._id;
            }
            // Only key in this class: an equal value returns at once, and a changed one raises
            // just PropertyChanged, skipping the data-member events the other seventeen setters
            // use. Editable(false, AllowInitialValue=true) states it may be set initially but not
            // edited later.
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this.OnIDChanging(value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            // Required and StringLength(255): null, empty and 256-character names fail validation.
            // This is the one property here without ConcurrencyCheck, so its original value is
            // round-tripped but not used in the concurrency check.
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this.OnJobNavnChanging(value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerHours' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> OwnerHours {
            get {
                return this._ownerHours;
            }
            set {
                // Hours are nullable decimals like the amounts, with the same trailing-zero
                // equality, so 7.5 replaced by 7.50 is not a change.
                if ((this._ownerHours != value)) {
                    this.RaiseDataMemberChanging("OwnerHours");
                    this.ValidateProperty("OwnerHours", value);
                    this.OnOwnerHoursChanging(value);
                    this._ownerHours = value;
                    this.RaiseDataMemberChanged("OwnerHours");
                    this.OnOwnerHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerJournNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int OwnerJournNo {
            get {
                return this._ownerJournNo;
            }
            set {
                // Int comparison: setting 0 on a new transaction skips the setter because the
                // field already holds 0, so no Changing or Changed hook runs for that first
                // assignment.
                if ((this._ownerJournNo != value)) {
                    this.RaiseDataMemberChanging("OwnerJournNo");
                    this.ValidateProperty("OwnerJournNo", value);
                    this.OnOwnerJournNoChanging(value);
                    this._ownerJournNo = value;
                    this.RaiseDataMemberChanged("OwnerJournNo");
                    this.OnOwnerJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerVouchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(20)]
        [ConcurrencyCheck()]
        public string OwnerVouchNo {
            get {
                return this._ownerVouchNo;
            }
            set {
                // Voucher numbers are strings limited to 20 characters and not Required, so null
                // passes while a 21-character value fails validation.
                if ((this._ownerVouchNo != value)) {
                    this.RaiseDataMemberChanging("OwnerVouchNo");
                    this.ValidateProperty("OwnerVouchNo", value);
                    this.OnOwnerVouchNoChanging(value);
                    this._ownerVouchNo = value;
                    this.RaiseDataMemberChanged("OwnerVouchNo");
                    this.OnOwnerVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostCompAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> PostCompAmt {
            get {
                return this._postCompAmt;
            }
            set {
                // Same pattern as the other amounts. The setter does no arithmetic with ShareAmt,
                // CompShare or any other field.
                if ((this._postCompAmt != value)) {
                    this.RaiseDataMemberChanging("PostCompAmt");
                    this.ValidateProperty("PostCompAmt", value);
                    this.OnPostCompAmtChanging(value);
                    this._postCompAmt = value;
                    this.RaiseDataMemberChanged("PostCompAmt");
                    this.OnPostCompAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality compares only ticks, not Kind. A value with the same ticks but
                // a different Kind therefore compares equal and skips the setter, and the stored
                // Kind is kept.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this.OnPostDateChanging(value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SelNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                // Second Required name, capped at 250 characters rather than JobNavn's 255. Unlike
                // JobNavn, it takes part in the concurrency check.
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this.OnSelNavnChanging(value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                    this.OnSelNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SettledCompAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SettledCompAmt {
            get {
                return this._settledCompAmt;
            }
            set {
                // Nullable decimal with the usual pattern. RoundtripOriginal marks its original
                // value to be sent back with an update alongside the current one.
                if ((this._settledCompAmt != value)) {
                    this.RaiseDataMemberChanging("SettledCompAmt");
                    this.ValidateProperty("SettledCompAmt", value);
                    this.OnSettledCompAmtChanging(value);
                    this._settledCompAmt = value;
                    this.RaiseDataMemberChanged("SettledCompAmt");
                    this.OnSettledCompAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShareAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ShareAmt {
            get {
                return this._shareAmt;
            }
            set {
                // ShareAmt and CompShare are separate fields, and setting one never updates the
                // other.
                if ((this._shareAmt != value)) {
                    this.RaiseDataMemberChanging("ShareAmt");
                    this.ValidateProperty("ShareAmt", value);
                    this.OnShareAmtChanging(value);
                    this._shareAmt = value;
                    this.RaiseDataMemberChanged("ShareAmt");
                    this.OnShareAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorHours' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> VendorHours {
            get {
                return this._vendorHours;
            }
            set {
                // Vendor hours mirror OwnerHours: nullable, unconstrained, and compared with
                // decimal equality.
                if ((this._vendorHours != value)) {
                    this.RaiseDataMemberChanging("VendorHours");
                    this.ValidateProperty("VendorHours", value);
                    this.OnVendorHoursChanging(value);
                    this._vendorHours = value;
                    this.RaiseDataMemberChanged("VendorHours");
                    this.OnVendorHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorJournNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VendorJournNo {
            get {
                return this._vendorJournNo;
            }
            set {
                // Non-nullable like OwnerJournNo. No setter compares the two journal numbers or
                // keeps them in step.
                if ((this._vendorJournNo != value)) {
                    this.RaiseDataMemberChanging("VendorJournNo");
                    this.ValidateProperty("VendorJournNo", value);
                    this.OnVendorJournNoChanging(value);
                    this._vendorJournNo = value;
                    this.RaiseDataMemberChanged("VendorJournNo");
                    this.OnVendorJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorVouchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(20)]
        [ConcurrencyCheck()]
        public string VendorVouchNo {
            get {
                return this._vendorVouchNo;
            }
            set {
                // Mirrors OwnerVouchNo: optional, up to 20 characters, and compared by string
                // value, so '0012' and '12' are different.
                if ((this._vendorVouchNo != value)) {
                    this.RaiseDataMemberChanging("VendorVouchNo");
                    this.ValidateProperty("VendorVouchNo", value);
                    this.OnVendorVouchNoChanging(value);
                    this._vendorVouchNo = value;
                    this.RaiseDataMemberChanged("VendorVouchNo");
                    this.OnVendorVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance.
        /// </summary>
        /// <returns>The key.</returns>
        public override object GetIdentity() {
            // Identity is the single int ID, boxed as object. The amounts, names and dates play no
            // part in it, so two instances with the same ID share one identity whatever their
            // other values.
            return this._id;
        }
    }
}
