/*
 * Defines a client-side RIA Services entity for one job detail row, holding ids, a display flag
 * and a subject number and text. Each data member setter skips unchanged values, then raises the
 * changing notification, validates the value against the property's attributes, stores it and
 * raises the changed notification, so the base Entity can track edits. RecId is the key and is
 * what GetIdentity returns, so it identifies the entity within its set.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobDetailData' domain model object.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobDetailData : Entity {
        
        private string _context;
        
        private int _detailId;
        
        private bool _displayLine;
        
        private int _recId;
        
        private short? _subjectNum;
        
        private string _subjectText;

        private int? _sysJobTypeDetailId;
        
        private int? _valueId;

        public JobDetailData() {
        }
        
        /// <summary>
        /// Sent back to the server with its original value, but unlike the other data members it
        /// takes no part in the concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Context {
            get {
                return this._context;
            }
            set {
                // The equality guard means that assigning the current value raises no
                // notifications and skips validation entirely.
                if ((this._context != value)) {
                    this.RaiseDataMemberChanging("Context");
                    this.ValidateProperty("Context", value);
                    this._context = value;
                    this.RaiseDataMemberChanged("Context");
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the original value travel with an
        /// update, so the server can compare it with the stored row.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DetailId {
            get {
                return this._detailId;
            }
            set {
                if ((this._detailId != value)) {
                    this.RaiseDataMemberChanging("DetailId");
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaiseDataMemberChanged("DetailId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DisplayLine {
            get {
                return this._displayLine;
            }
            set {
                if ((this._displayLine != value)) {
                    this.RaiseDataMemberChanging("DisplayLine");
                    this.ValidateProperty("DisplayLine", value);
                    this._displayLine = value;
                    this.RaiseDataMemberChanged("DisplayLine");
                }
            }
        }
        
        /// <summary>
        /// Identity key generated by the database. Editable with AllowInitialValue permits a first
        /// assignment, such as when a loaded result fills the entity, but not later edits.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the other setters, this raises only a property change and not the data
                // member changing and changed pair.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short? SubjectNum {
            get {
                return this._subjectNum;
            }
            set {
                // Lifted comparison on the nullable: null to null counts as equal and does
                // nothing, while null to 0 differs and goes through validation and notification.
                if ((this._subjectNum != value)) {
                    this.RaiseDataMemberChanging("SubjectNum");
                    this.ValidateProperty("SubjectNum", value);
                    this._subjectNum = value;
                    this.RaiseDataMemberChanged("SubjectNum");
                }
            }
        }
        
        /// <summary>
        /// The 255-character limit is checked by ValidateProperty in the setter, before the field
        /// is written.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SubjectText {
            get {
                return this._subjectText;
            }
            set {
                if ((this._subjectText != value)) {
                    this.RaiseDataMemberChanging("SubjectText");
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SysJobTypeDetailId {
            get {
                return this._sysJobTypeDetailId;
            }
            set {
                if ((this._sysJobTypeDetailId != value)) {
                    this.RaiseDataMemberChanging("SysJobTypeDetailId");
                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaiseDataMemberChanged("SysJobTypeDetailId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ValueId {
            get {
                return this._valueId;
            }
            set {
                if ((this._valueId != value)) {
                    this.RaiseDataMemberChanging("ValueId");
                    this.ValidateProperty("ValueId", value);
                    this._valueId = value;
                    this.RaiseDataMemberChanged("ValueId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the RecId field alone, read directly rather than through the property.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
