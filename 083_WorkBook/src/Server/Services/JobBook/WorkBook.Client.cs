/*
 * Client-side entity types for a RIA Services domain context: JobRetainer holds a retainer on a
 * job with Exp, Inv and Regu amounts (each split into Mat, Time, Vouch and Total) plus follow-up
 * job and update fields, and Lang holds one language's names, codes and date text. Every public
 * property is a serialized data member marked ConcurrencyCheck and RoundtripOriginal, so the
 * Entity base keeps its original value and sends it back with updates. Each non-key setter follows
 * one fixed sequence: skip an equal value, raise DataMemberChanging, validate, store, then raise
 * DataMemberChanged. Key setters leave out the changing and changed pair, and GetIdentity hands
 * the key to the Entity base as the instance's identity.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The 'JobRetainer' entity class.<br />
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobRetainer : Entity {
        
        /// <summary>
        /// Backing fields start at their defaults: every Nullable&lt;decimal&gt; amount such as
        /// this one is null on a new instance, which the setters treat as a different value from 0.
        /// </summary>
        private Nullable<decimal> _expMat;
        
        private Nullable<decimal> _expTime;
        
        private Nullable<decimal> _expTotal;
        
        private Nullable<decimal> _expVouch;
        
        private Nullable<decimal> _invMat;
        
        private Nullable<decimal> _invTime;
        
        private Nullable<decimal> _invTotal;
        
        private Nullable<decimal> _invVouch;
        
        /// <summary>
        /// Defaults to false on a new instance; unlike the nullable fields it has no separate
        /// no-value state.
        /// </summary>
        private bool _isCancelled;
        
        /// <summary>
        /// A non-nullable int, so a new retainer has JobId 0 until a value is assigned.
        /// </summary>
        private int _jobId;
        
        private Nullable<int> _newJobId;
        
        private string _newJobName;
        
        private Nullable<int> _newJobRefRequId;
        
        private Nullable<decimal> _reguMat;
        
        private Nullable<decimal> _reguTime;
        
        private Nullable<decimal> _reguTotal;
        
        private Nullable<decimal> _reguVouch;
        
        /// <summary>
        /// Defaults to DateTime.MinValue until set, since the field is not nullable.
        /// </summary>
        private System.DateTime _retainerDate;
        
        /// <summary>
        /// Holds the entity key returned by GetIdentity; it is 0 on a new instance until a value is
        /// assigned or the store supplies the generated identity.
        /// </summary>
        private int _retainerId;
        
        private int _transMethod;
        
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;
        
        private Nullable<int> _updateType;

        /// <summary>
        /// Leaves every field at its default value; nothing here attaches the instance to an
        /// EntitySet or sets a key.
        /// </summary>
        public JobRetainer() {
        }

        /// <summary>
        /// DataMember includes the property in serialization, ConcurrencyCheck marks it for
        /// optimistic concurrency checking, and RoundtripOriginal makes its original value travel
        /// back to the server with an update. The same three attributes appear on every property of
        /// both classes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpMat {
            get {
                return this._expMat;
            }
            set {
                // Nullable != is lifted: null against null counts as equal, so nothing happens,
                // and null against any number counts as different. Decimal comparison ignores
                // scale, so setting 1.00m when the field holds 1.0m is skipped and the stored 1.0m
                // keeps its scale.
                if ((this._expMat != value)) {
                    // Raised before validation and assignment so the Entity base is told of the
                    // change while the old value is still in the field.
                    this.RaiseDataMemberChanging("ExpMat");
                    // Checks the incoming value against the property's validation attributes
                    // before the field is written; ExpMat carries no length or range attribute.
                    this.ValidateProperty("ExpMat", value);
                    this._expMat = value;
                    // Raised only after the field holds the new value, so listeners reading ExpMat
                    // see the updated amount.
                    this.RaiseDataMemberChanged("ExpMat");
                }
            }
        }

        /// <summary>
        /// Because the equality test comes first, assigning ExpTime its current value again raises
        /// no events and performs no validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpTime {
            get {
                return this._expTime;
            }
            set {
                if ((this._expTime != value)) {
                    this.RaiseDataMemberChanging("ExpTime");
                    this.ValidateProperty("ExpTime", value);
                    this._expTime = value;
                    this.RaiseDataMemberChanged("ExpTime");
                }
            }
        }

        /// <summary>
        /// ExpTotal is a plain stored value: setting ExpMat, ExpTime or ExpVouch does not change
        /// it, and it can be null while its parts are not.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpTotal {
            get {
                return this._expTotal;
            }
            set {
                if ((this._expTotal != value)) {
                    this.RaiseDataMemberChanging("ExpTotal");
                    this.ValidateProperty("ExpTotal", value);
                    this._expTotal = value;
                    this.RaiseDataMemberChanged("ExpTotal");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpVouch {
            get {
                return this._expVouch;
            }
            set {
                if ((this._expVouch != value)) {
                    this.RaiseDataMemberChanging("ExpVouch");
                    this.ValidateProperty("ExpVouch", value);
                    this._expVouch = value;
                    this.RaiseDataMemberChanged("ExpVouch");
                }
            }
        }

        /// <summary>
        /// The Inv amounts follow the same pattern as the Exp group; each setter fires its own
        /// events, so setting all four raises four separate changing and changed pairs.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> InvMat {
            get {
                return this._invMat;
            }
            set {
                if ((this._invMat != value)) {
                    this.RaiseDataMemberChanging("InvMat");
                    this.ValidateProperty("InvMat", value);
                    this._invMat = value;
                    this.RaiseDataMemberChanged("InvMat");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> InvTime {
            get {
                return this._invTime;
            }
            set {
                if ((this._invTime != value)) {
                    this.RaiseDataMemberChanging("InvTime");
                    this.ValidateProperty("InvTime", value);
                    this._invTime = value;
                    this.RaiseDataMemberChanged("InvTime");
                }
            }
        }

        /// <summary>
        /// Like ExpTotal, InvTotal is stored as given and is not derived from InvMat, InvTime or
        /// InvVouch here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> InvTotal {
            get {
                return this._invTotal;
            }
            set {
                if ((this._invTotal != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> InvVouch {
            get {
                return this._invVouch;
            }
            set {
                if ((this._invVouch != value)) {
                    this.RaiseDataMemberChanging("InvVouch");
                    this.ValidateProperty("InvVouch", value);
                    this._invVouch = value;
                    this.RaiseDataMemberChanged("InvVouch");
                }
            }
        }

        /// <summary>
        /// For a bool the comparison is plain: setting true when the field is already true raises
        /// no events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsCancelled {
            get {
                return this._isCancelled;
            }
            set {
                if ((this._isCancelled != value)) {
                    this.RaiseDataMemberChanging("IsCancelled");
                    this.ValidateProperty("IsCancelled", value);
                    this._isCancelled = value;
                    this.RaiseDataMemberChanged("IsCancelled");
                }
            }
        }

        /// <summary>
        /// JobId is an ordinary data member, not the key, so it goes through the full changing,
        /// validate and changed sequence and can be changed after the entity exists.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId {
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
        /// NewJobId, NewJobName and NewJobRefRequId are independent properties; nothing here
        /// requires them to be set together or keeps them in step.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobId {
            get {
                return this._newJobId;
            }
            set {
                if ((this._newJobId != value)) {
                    this.RaiseDataMemberChanging("NewJobId");
                    this.ValidateProperty("NewJobId", value);
                    this._newJobId = value;
                    this.RaiseDataMemberChanged("NewJobId");
                }
            }
        }

        /// <summary>
        /// StringLength(255) is one of the attributes ValidateProperty checks; StringLength does
        /// not reject null, so a missing name passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string NewJobName {
            get {
                return this._newJobName;
            }
            set {
                // String != compares by value and is case-sensitive: replacing "abc" with "ABC"
                // raises events, and replacing null with an empty string also counts as a change.
                if ((this._newJobName != value)) {
                    this.RaiseDataMemberChanging("NewJobName");
                    this.ValidateProperty("NewJobName", value);
                    this._newJobName = value;
                    this.RaiseDataMemberChanged("NewJobName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobRefRequId {
            get {
                return this._newJobRefRequId;
            }
            set {
                if ((this._newJobRefRequId != value)) {
                    this.RaiseDataMemberChanging("NewJobRefRequId");
                    this.ValidateProperty("NewJobRefRequId", value);
                    this._newJobRefRequId = value;
                    this.RaiseDataMemberChanged("NewJobRefRequId");
                }
            }
        }

        /// <summary>
        /// The Regu amounts repeat the Exp and Inv pattern with their own backing fields and change
        /// events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ReguMat {
            get {
                return this._reguMat;
            }
            set {
                if ((this._reguMat != value)) {
                    this.RaiseDataMemberChanging("ReguMat");
                    this.ValidateProperty("ReguMat", value);
                    this._reguMat = value;
                    this.RaiseDataMemberChanged("ReguMat");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ReguTime {
            get {
                return this._reguTime;
            }
            set {
                if ((this._reguTime != value)) {
                    this.RaiseDataMemberChanging("ReguTime");
                    this.ValidateProperty("ReguTime", value);
                    this._reguTime = value;
                    this.RaiseDataMemberChanged("ReguTime");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ReguTotal {
            get {
                return this._reguTotal;
            }
            set {
                if ((this._reguTotal != value)) {
                    this.RaiseDataMemberChanging("ReguTotal");
                    this.ValidateProperty("ReguTotal", value);
                    this._reguTotal = value;
                    this.RaiseDataMemberChanged("ReguTotal");
                }
            }
        }

        /// <summary>
        /// A null ReguVouch is a legal value; none of the amount properties carry a Required or
        /// Range attribute, so null, zero and negative amounts all pass the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ReguVouch {
            get {
                return this._reguVouch;
            }
            set {
                if ((this._reguVouch != value)) {
                    this.RaiseDataMemberChanging("ReguVouch");
                    this.ValidateProperty("ReguVouch", value);
                    this._reguVouch = value;
                    this.RaiseDataMemberChanged("ReguVouch");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime RetainerDate {
            get {
                return this._retainerDate;
            }
            set {
                // DateTime != compares ticks only, so a value with the same ticks but a different
                // Kind, Utc against Local, counts as equal and is not stored.
                if ((this._retainerDate != value)) {
                    this.RaiseDataMemberChanging("RetainerDate");
                    this.ValidateProperty("RetainerDate", value);
                    this._retainerDate = value;
                    this.RaiseDataMemberChanged("RetainerDate");
                }
            }
        }

        /// <summary>
        /// The key: Editable(false, AllowInitialValue=true) lets a value be given while the entity
        /// is new but not changed afterwards, Key marks it as the identity, and
        /// DatabaseGenerated(Identity) means the store generates the value on insert.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RetainerId {
            get {
                return this._retainerId;
            }
            set {
                // Unlike the other setters there is no RaiseDataMemberChanging or
                // RaiseDataMemberChanged here; the key change is announced only through
                // RaisePropertyChanged after validation.
                if ((this._retainerId != value)) {
                    this.ValidateProperty("RetainerId", value);
                    this._retainerId = value;
                    this.RaisePropertyChanged("RetainerId");
                }
            }
        }

        /// <summary>
        /// TransMethod carries no range attribute, so its setter puts no limit on the value beyond
        /// the int type itself.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TransMethod {
            get {
                return this._transMethod;
            }
            set {
                if ((this._transMethod != value)) {
                    this.RaiseDataMemberChanging("TransMethod");
                    this.ValidateProperty("TransMethod", value);
                    this._transMethod = value;
                    this.RaiseDataMemberChanged("TransMethod");
                }
            }
        }

        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are ordinary nullable data members; this class
        /// never sets them itself when other properties change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// UpdateType is a nullable int with no allowed set of values enforced in this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Returns RetainerId boxed as an object; the Entity base compares these values, so
        /// instances with equal RetainerId values have the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._retainerId;
        }
    }
    
    /// <summary>
    /// The 'Lang' entity class.<br />
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Lang : Entity {
        
        /// <summary>
        /// Lang's backing fields default the same way: nullable ints and strings to null, bools to
        /// false, and the int key _lcid to 0.
        /// </summary>
        private Nullable<int> _buildNo;
        
        private Nullable<int> _dateFirst;
        
        private string _dateFormat;
        
        private string _dateFormatGenerel;
        
        private string _dateFormatLong;
        
        private string _days;
        
        private string _flagIcon16px;
        
        private string _iso;
        
        private string _iso2;
        
        private bool _isTranslated;
        
        private string _langName;
        
        private string _langNameLocal;
        
        private int _lcid;
        
        private string _months;
        
        private bool _qstEnable;
        
        private bool _qstWebSiteTranslate;
        
        private string _shortmonths;
        
        private string _sql_language;

        public Lang() {
        }

        /// <summary>
        /// Lang's setters use the same sequence as JobRetainer's: compare, RaiseDataMemberChanging,
        /// ValidateProperty, assign, RaiseDataMemberChanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }

        /// <summary>
        /// DateFirst is a nullable int with no range attribute, so any int or null passes the
        /// setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DateFirst {
            get {
                return this._dateFirst;
            }
            set {
                if ((this._dateFirst != value)) {
                    this.RaiseDataMemberChanging("DateFirst");
                    this.ValidateProperty("DateFirst", value);
                    this._dateFirst = value;
                    this.RaiseDataMemberChanged("DateFirst");
                }
            }
        }

        /// <summary>
        /// StringLength(3) is the tightest limit in the class and one of the checks
        /// ValidateProperty applies: "abcd" with 4 characters exceeds it while "abc" fits.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string DateFormat {
            get {
                return this._dateFormat;
            }
            set {
                if ((this._dateFormat != value)) {
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                }
            }
        }

        /// <summary>
        /// DateFormatGenerel and DateFormatLong allow 20 and 40 characters; the name
        /// DateFormatGenerel is used as spelled in both the serialized member and the notification
        /// strings.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string DateFormatGenerel {
            get {
                return this._dateFormatGenerel;
            }
            set {
                if ((this._dateFormatGenerel != value)) {
                    this.RaiseDataMemberChanging("DateFormatGenerel");
                    this.ValidateProperty("DateFormatGenerel", value);
                    this._dateFormatGenerel = value;
                    this.RaiseDataMemberChanged("DateFormatGenerel");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(40)]
        public string DateFormatLong {
            get {
                return this._dateFormatLong;
            }
            set {
                if ((this._dateFormatLong != value)) {
                    this.RaiseDataMemberChanging("DateFormatLong");
                    this.ValidateProperty("DateFormatLong", value);
                    this._dateFormatLong = value;
                    this.RaiseDataMemberChanged("DateFormatLong");
                }
            }
        }

        /// <summary>
        /// Days, Months and Shortmonths are single strings bounded only by length (140, 300 and 100
        /// characters); nothing here splits them or checks their contents.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(140)]
        public string Days {
            get {
                return this._days;
            }
            set {
                if ((this._days != value)) {
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                }
            }
        }

        /// <summary>
        /// FlagIcon16px is a string of up to 100 characters; this class does not load or check what
        /// it refers to.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string FlagIcon16px {
            get {
                return this._flagIcon16px;
            }
            set {
                if ((this._flagIcon16px != value)) {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }

        /// <summary>
        /// ISO and ISO2 share the StringLength(10) limit and are independent of LCID, which alone
        /// serves as the key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO {
            get {
                return this._iso;
            }
            set {
                if ((this._iso != value)) {
                    this.RaiseDataMemberChanging("ISO");
                    this.ValidateProperty("ISO", value);
                    this._iso = value;
                    this.RaiseDataMemberChanged("ISO");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO2 {
            get {
                return this._iso2;
            }
            set {
                if ((this._iso2 != value)) {
                    this.RaiseDataMemberChanging("ISO2");
                    this.ValidateProperty("ISO2", value);
                    this._iso2 = value;
                    this.RaiseDataMemberChanged("ISO2");
                }
            }
        }

        /// <summary>
        /// IsTranslated is a plain flag; setting it does not affect any other property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated {
            get {
                return this._isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) work together: Required rejects null and, with its
        /// default settings, an empty string, while StringLength only bounds the length of a
        /// non-null value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        /// <summary>
        /// LangNameLocal has the same 255-character limit as LangName but no Required attribute, so
        /// it may be null or empty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string LangNameLocal {
            get {
                return this._langNameLocal;
            }
            set {
                if ((this._langNameLocal != value)) {
                    this.RaiseDataMemberChanging("LangNameLocal");
                    this.ValidateProperty("LangNameLocal", value);
                    this._langNameLocal = value;
                    this.RaiseDataMemberChanged("LangNameLocal");
                }
            }
        }

        /// <summary>
        /// LCID is the key: settable on a new entity, not editable afterwards, and unlike
        /// RetainerId it has no DatabaseGenerated attribute, so it is not marked as store-generated
        /// and stays 0 unless assigned.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                // As with RetainerId, only RaisePropertyChanged is raised; the data-member
                // changing and changed notifications are not used for the key.
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(300)]
        public string Months {
            get {
                return this._months;
            }
            set {
                if ((this._months != value)) {
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                }
            }
        }

        /// <summary>
        /// QstEnable and QstWebSiteTranslate are plain bool flags with no validation attributes
        /// beyond the shared three.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstEnable {
            get {
                return this._qstEnable;
            }
            set {
                if ((this._qstEnable != value)) {
                    this.RaiseDataMemberChanging("QstEnable");
                    this.ValidateProperty("QstEnable", value);
                    this._qstEnable = value;
                    this.RaiseDataMemberChanged("QstEnable");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstWebSiteTranslate {
            get {
                return this._qstWebSiteTranslate;
            }
            set {
                if ((this._qstWebSiteTranslate != value)) {
                    this.RaiseDataMemberChanging("QstWebSiteTranslate");
                    this.ValidateProperty("QstWebSiteTranslate", value);
                    this._qstWebSiteTranslate = value;
                    this.RaiseDataMemberChanged("QstWebSiteTranslate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Shortmonths {
            get {
                return this._shortmonths;
            }
            set {
                if ((this._shortmonths != value)) {
                    this.RaiseDataMemberChanging("Shortmonths");
                    this.ValidateProperty("Shortmonths", value);
                    this._shortmonths = value;
                    this.RaiseDataMemberChanged("Shortmonths");
                }
            }
        }

        /// <summary>
        /// SQL_LANGUAGE keeps its upper-case name as the serialized member and in every string
        /// passed to the notification and validation calls; those strings must match the property
        /// name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string SQL_LANGUAGE {
            get {
                return this._sql_language;
            }
            set {
                if ((this._sql_language != value)) {
                    this.RaiseDataMemberChanging("SQL_LANGUAGE");
                    this.ValidateProperty("SQL_LANGUAGE", value);
                    this._sql_language = value;
                    this.RaiseDataMemberChanged("SQL_LANGUAGE");
                }
            }
        }

        /// <summary>
        /// Returns LCID boxed as an object, so Lang instances with the same LCID are treated as one
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return this._lcid;
        }

        /// <summary>
        /// LangName is Required, but the field can still be null on an entity that has not been
        /// populated or validated. In that case an empty string is returned.
        /// </summary>
        public override string ToString() {
            return (this.LangName ?? string.Empty);
        }
    }
}
