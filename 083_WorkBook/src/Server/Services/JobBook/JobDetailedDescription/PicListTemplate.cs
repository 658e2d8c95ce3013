/*
 * Client-side entity for a named template identified by the pair of PicID and PicType, with audit
 * fields for the last update date, resource id and update type. Both key setters skip the data
 * member change pair and only validate and raise a property change. The other setters raise
 * changing and changed notices around validation. RecId is computed by the database and is not
 * part of the key. GetIdentity builds a composite key from the two key fields, so neither id alone
 * identifies a row, and ToString returns the template name.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'PicListTemplate' domain class.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class PicListTemplate : Entity {
        
        private int _picID;
        
        private int _picType;
        
        private int _recId;
        
        private string _templateName;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;

        /// <summary>
        /// First half of the composite key. Editable(false, AllowInitialValue=true) allows only an
        /// initial value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int PicID {
            get {
                return this._picID;
            }
            set {
                if ((this._picID != value)) {
                    this.ValidateProperty("PicID", value);
                    this._picID = value;
                    this.RaisePropertyChanged("PicID");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. For example, PicID 5 with PicType 1 and PicID 5 with
        /// PicType 2 are separate templates.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PicType {
            get {
                return this._picType;
            }
            set {
                if ((this._picType != value)) {
                    this.ValidateProperty("PicType", value);
                    this._picType = value;
                    this.RaisePropertyChanged("PicType");
                }
            }
        }

        /// <summary>
        /// Computed by the database, yet it uses the ordinary data member setter, so assigning it
        /// on the client is tracked as an edit like any other field.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Required and at most 250 characters, so a null or empty name fails validation.
        /// </summary>
        [ConcurrencyCheck()]
        [StringLength(250)]
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                if ((this._templateName != value)) {
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }

        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are all nullable and may be absent. Nothing in
        /// this entity sets them together.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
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

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// EntityKey.Create combines both key values into one identity, so two instances match only
        /// when both PicID and PicType are equal.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._picID, this._picType);
        }

        /// <summary>
        /// Returns TemplateName so that controls displaying the object show the name.
        /// </summary>
        public override string ToString() {
            return this.TemplateName.ToString();
        }

    }
}
