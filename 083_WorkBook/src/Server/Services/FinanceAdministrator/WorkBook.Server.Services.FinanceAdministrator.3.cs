/*
 * Six sealed entity classes hold the field values of server records on the client and report each
 * edit through the RIA Services Entity base class. Every setter first compares the new value with
 * its backing field and returns silently when they are equal. Otherwise non-key members raise
 * RaiseDataMemberChanging, run ValidateProperty against their DataAnnotations attributes, store
 * the value and raise RaiseDataMemberChanged, the pair that feeds the base class change tracking.
 * Key members skip that pair and only validate, store and raise PropertyChanged. GetIdentity
 * supplies the value the base class uses to tell instances apart: one int for most classes and a
 * composite key for ResourceSetting.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    /// <summary>
    /// The DataContract namespace must match the one used when the records are serialized, or the
    /// data contract serializer will not map incoming data onto this type. Every class here carries
    /// the same namespace. Instances are identified by the database-generated RecId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class RepWatermark : Entity {
        
        /// <summary>
        /// Null and 0 are kept apart: the CompId setter treats a move between them as a real
        /// change.
        /// </summary>
        private Nullable<int> _compId;
        
        private int _recId;
        
        private string _watermarkName;

        public RepWatermark() {
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                Nullable<int> oldValue = this._compId;
                // Change test for a nullable int: first compare the values with null read as 0,
                // then compare the HasValue flags. Example: old null and new 0 give 0 == 0, but
                // HasValue goes from false to true, so the change is raised. Old 7 and new 7 fail
                // both tests, so nothing is raised or stored.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault())
                            || (oldValue.HasValue != value.HasValue)) {
                    // Changing is raised before ValidateProperty, so a validation exception leaves
                    // the field at its old value and Changed is never raised.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Key plus Identity means the database supplies RecId. Editable(false,
        /// AllowInitialValue=true) marks it as settable only as an initial value. As with every key
        /// in this file, the setter bypasses the data-member changing/changed pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Setting the same id again is a no-op, so no validation runs and no
                // PropertyChanged is raised.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty in the setter enforces Required and StringLength(128). A null, empty or
        /// longer-than-128-character name throws before the field is assigned.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string WatermarkName {
            get {
                return this._watermarkName;
            }
            set {
                // String != compares contents, so assigning an equal string does nothing. Null and
                // "" still count as different values.
                if ((this._watermarkName != value)) {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }

        /// <summary>
        /// Returns the backing field, so the identity is the same value the RecId getter reports.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    
    /// <summary>
    /// Ressourceindstillinger
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ResourceSetting : Entity {
        
        /// <summary>
        /// First half of the composite key. It is set through the key path, which raises only
        /// PropertyChanged.
        /// </summary>
        private int _resId;
        
        private int _rowId;

        /// <summary>
        /// Second half of the composite key. It is paired with _resId in GetIdentity.
        /// </summary>
        private int _settingId;
        
        private string _settingValue;

        public ResourceSetting() {
        }
        
        /// <summary>
        /// ResId is one of two Key members. Neither alone identifies a ResourceSetting.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The database computes RowId and it is not part of the key. It still carries
        /// ConcurrencyCheck and RoundtripOriginal, so its original value is kept alongside the
        /// tracked edits.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// SettingId is the second Key member. Editable(false, AllowInitialValue=true) limits it to
        /// an initial value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int SettingId {
            get {
                return this._settingId;
            }
            set {
                if ((this._settingId != value)) {
                    this.ValidateProperty("SettingId", value);
                    this._settingId = value;
                    this.RaisePropertyChanged("SettingId");
                }
            }
        }
        
        /// <summary>
        /// SettingValue has no Required, so null is accepted. StringLength(250) rejects longer text
        /// during ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string SettingValue {
            get {
                return this._settingValue;
            }
            set {
                if ((this._settingValue != value)) {
                    this.RaiseDataMemberChanging("SettingValue");
                    this.ValidateProperty("SettingValue", value);
                    this._settingValue = value;
                    this.RaiseDataMemberChanged("SettingValue");
                }
            }
        }

        /// <summary>
        /// EntityKey.Create combines both key fields in the order ResId, SettingId. Settings (4, 1)
        /// and (4, 2) therefore get distinct identities even though they share ResId 4.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._resId, this._settingId);
        }
    }
    
    /// <summary>
    /// Ressource&lt;-&gt;Projektkobling
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class RessProjekter : Entity {
        
        private int _projektID;
        
        private int _ressID;

        public RessProjekter() {
        }
        
        /// <summary>
        /// ProjektID is the only Key member of RessProjekter, so it alone determines identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// RessID is not a key. Changing it goes through the data-member changing/changed pair and
        /// is tracked as an edit, not as a new identity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Equal ints short-circuit here, so reassigning the current RessID raises nothing.
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Identity is ProjektID alone. Two instances with ProjektID 5 and RessID values 1 and 2
        /// share the identity 5.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
    
    /// <summary>
    /// Special Afdelings som er valgt i den aktuelle ressource
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class RessSelAfd : Entity {
        
        private int _afdID;
        
        private string _afdNavn;

        private int _selID;

        public RessSelAfd() {
        }
        
        /// <summary>
        /// AfdID is the database-generated key and the value GetIdentity returns.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int AfdID {
            get {
                return this._afdID;
            }
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// The name is required and limited to 255 characters. ToString returns it, so its validity
        /// matters for display as well as storage.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        /// <summary>
        /// SelID is an ordinary tracked int with no length or required rule. Any int value passes
        /// ValidateProperty here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }

        /// <summary>
        /// Single-field identity taken from _afdID.
        /// </summary>
        public override object GetIdentity() {
            return this._afdID;
        }
        
        /// <summary>
        /// Returns the name as the text form of the instance. Until AfdNavn is assigned this is
        /// null.
        /// </summary>
        public override string ToString() {
            return this.AfdNavn;
        }
    }
    
    /// <summary>
    /// Ressource entity (med job info)
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class RessWithJob : Entity {
        
        private int _ressID;
        
        private string _ressNavn;

        public RessWithJob() {
        }
        
        /// <summary>
        /// RessWithJob has no ConcurrencyCheck on any member, unlike the other classes. Its members
        /// are still RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is required, limited to 255 characters, and returned by ToString.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// Identity is the generated RessID.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// Returns RessNavn unchanged, or null before it is set.
        /// </summary>
        public override string ToString() {
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// Entity SalesInvoice
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class SalesInvoice : Entity {
        
        /// <summary>
        /// Nullable, so "no amount" stays distinct from 0m under the setter's change test.
        /// </summary>
        private Nullable<decimal> _amtNet;
        
        private string _empName;
        
        private int _id;
        
        /// <summary>
        /// A non-nullable DateTime, so it reads as DateTime.MinValue until a value is assigned.
        /// </summary>
        private System.DateTime _invoiceDate;
        
        private int _invoiceId;
        
        private string _invoiceNumber;
        
        private short _invoiceTypeId;
        
        private int _jobID;
        
        private string _jobNavn;

        private Nullable<System.DateTime> _postDate;
        
        private Nullable<int> _responsibleResourceId;
        
        private string _title;
        
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;

        private Nullable<int> _updateType;

        public SalesInvoice() {
        }
        
        /// <summary>
        /// AmtNet uses the same two-part test as the nullable ints. Going from null to 0m counts as
        /// a change, while 12.50m to 12.50m does not.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                Nullable<decimal> oldValue = this._amtNet;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault())
                            || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// EmpName must be non-empty and at most 255 characters, or ValidateProperty throws before
        /// assignment.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
        
        /// <summary>
        /// Id is the Key and GetIdentity returns it. It is separate from the database-generated
        /// InvoiceId.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                // DateTime != compares ticks only. Two values with equal ticks and different Kind
                // are treated as unchanged.
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// InvoiceId is database-generated but not a key. Its setter is an ordinary tracked member,
        /// so assigning it raises the data-member changing/changed pair.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// InvoiceNumber is optional text of at most 255 characters. Null passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// InvoiceTypeId is stored as a short, so values outside the short range cannot reach this
        /// property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short InvoiceTypeId {
            get {
                return this._invoiceTypeId;
            }
            set {
                if ((this._invoiceTypeId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }
        
        /// <summary>
        /// JobID is a plain tracked int. No key or generation attribute applies.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobNavn is the only SalesInvoice member without ConcurrencyCheck. It is still required,
        /// capped at 255 characters and round-tripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                Nullable<System.DateTime> oldValue = this._postDate;
                // Nullable DateTime change test: a change is raised when exactly one side has a
                // value, or when both have values that differ. Two nulls raise nothing, and null
                // to a date raises a change.
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue) && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// ResponsibleResourceId uses the nullable-int rule, so clearing a value of 0 to null still
        /// counts as a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                Nullable<int> oldValue = this._responsibleResourceId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault())
                            || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Title is capped at 100 characters, the tightest limit in this class, and may be null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate applies the same nullable DateTime test as PostDate.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                Nullable<System.DateTime> oldValue = this._updateDate;
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue) && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are distinct here under the same nullable-int comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                Nullable<int> oldValue = this._updateResId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault())
                            || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// UpdateType follows the same nullable-int change test. ValidateProperty only checks the
        /// attributes, which set no range.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                Nullable<int> oldValue = this._updateType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault())
                            || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Identity is _id, not InvoiceId. Two instances with the same Id are treated as the same
        /// entity whatever their InvoiceId.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
