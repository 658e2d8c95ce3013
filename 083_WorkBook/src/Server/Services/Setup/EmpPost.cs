/*
 * Client-side entity for one post record, keyed by a database-generated PostId, with a required
 * title, an optional description and nullable update fields. Each data-member setter does the same
 * steps in order: it skips a value equal to the current one, raises the changing notification,
 * validates the incoming value against the property's attributes, stores it, and raises the
 * changed notification. Every data member carries ConcurrencyCheck and RoundtripOriginal, so its
 * original value is kept and sent back with a submit for concurrency checking. GetIdentity gives
 * the framework the key it uses to track the entity.
 */
namespace WorkBook.Server.Services.Setup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The contract name and this namespace together are what serialized data is matched against,
    /// so the type only deserializes into this class while both agree.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class EmpPost : Entity {
        
        /// <summary>
        /// Nullable, so null stands for no value; the setter's != treats null and any number as
        /// different and two nulls as equal, so re-assigning null raises nothing.
        /// </summary>
        private int? _capPlanEmpId;
        
        private string _descr;
        
        private int _postId;
        
        private string _title;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CapPlanEmpId {
            get {
                return this._capPlanEmpId;
            }
            set {
                if ((this._capPlanEmpId != value)) {
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) is the only text constraint here; null passes because the attribute
        /// limits length only and Required is absent.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Identity key assigned by the database; Editable(false, AllowInitialValue=true) allows it
        /// only an initial value.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // Unlike the other setters, this one raises only PropertyChanged and skips the
                    // data-member changing and changed notifications.
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(200), so null or an empty string fails validation,
        /// unlike Descr.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate {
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
        public int? UpdateResId {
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType {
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
        /// Returns the boxed PostId as a single-part identity; before the database assigns a key
        /// this is 0, the int default.
        /// </summary>
        public override object GetIdentity() {
            return this._postId;
        }
    }
}
