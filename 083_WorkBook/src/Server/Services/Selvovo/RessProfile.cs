/*
 * Client-side RIA Services entity for a profile record linked through RessID and identified by the
 * integer ID key. Every property except ID uses one setter pattern: stop if the value equals the
 * stored field, raise the changing notification, validate the new value against the property's
 * attributes, write the field, then raise the changed notification. Every data member except
 * ProfileText carries both ConcurrencyCheck and RoundtripOriginal, so its original value travels
 * with the entity. ProfileText is round-tripped without the concurrency check. GetIdentity returns
 * ID, which the base Entity uses as the entity's identity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Selvovo
{
    #region Client Data Model

    /// <summary>
    /// Client entity that partially mirrors entity 'RessProfile'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class RessProfile : Entity
    {
        
        /// <summary>
        /// Backs the key; as a plain int it is 0 on a newly constructed entity, never null.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Non-nullable, so ProfileAktiv reads false until it is set.
        /// </summary>
        private bool _profileAktiv;
        
        private System.Nullable<System.DateTime> _profileDato;
        
        private System.Nullable<int> _profileID;
        
        private string _profileSource;
        
        private string _profileSubject;
        
        private string _profileText;
        
        private System.Nullable<double> _profileValue;
        
        /// <summary>
        /// Plain int like _id, so RessID defaults to 0 rather than null, unlike the nullable id
        /// fields around it.
        /// </summary>
        private int _ressID;
        
        private System.Nullable<int> _subjectId;
        
        private string _subjectTitle;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// Key makes ID the entity key. Editable(false, AllowInitialValue=true) lets it take an
        /// initial value but marks it as not editable afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [Key()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Equal ints stop here, so setting ID to its current value runs no validation and
                // raises no notification.
                if ((this._id != value))
                {
                    // Unlike every other setter in this class, ID skips
                    // RaiseDataMemberChanging/Changed and raises only RaisePropertyChanged after
                    // storing.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool ProfileAktiv
        {
            get
            {
                return this._profileAktiv;
            }
            set
            {
                if ((this._profileAktiv != value))
                {
                    // Changing is raised before validation and before the field is written, so the
                    // old value is still in place when the notification fires.
                    this.RaiseDataMemberChanging("ProfileAktiv");
                    // Validation runs with the incoming value against this property's attributes
                    // before the field takes it.
                    this.ValidateProperty("ProfileAktiv", value);
                    this._profileAktiv = value;
                    this.RaiseDataMemberChanged("ProfileAktiv");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ProfileDato
        {
            get
            {
                return this._profileDato;
            }
            set
            {
                // Nullable DateTime comparison: two nulls are equal and null against a date
                // differs. Two dates compare by ticks alone, so the same ticks with a different
                // DateTimeKind raise nothing.
                if ((this._profileDato != value))
                {
                    this.RaiseDataMemberChanging("ProfileDato");
                    this.ValidateProperty("ProfileDato", value);
                    this._profileDato = value;
                    this.RaiseDataMemberChanged("ProfileDato");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ProfileID
        {
            get
            {
                return this._profileID;
            }
            set
            {
                if ((this._profileID != value))
                {
                    this.RaiseDataMemberChanging("ProfileID");
                    this.ValidateProperty("ProfileID", value);
                    this._profileID = value;
                    this.RaiseDataMemberChanged("ProfileID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(150) is enforced through ValidateProperty in the setter; a 151-character
        /// value exceeds it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(150)]
        public string ProfileSource
        {
            get
            {
                return this._profileSource;
            }
            set
            {
                // String != compares contents, so an equal string assigned again raises no events
                // and skips validation.
                if ((this._profileSource != value))
                {
                    this.RaiseDataMemberChanging("ProfileSource");
                    this.ValidateProperty("ProfileSource", value);
                    this._profileSource = value;
                    this.RaiseDataMemberChanged("ProfileSource");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters, checked by ValidateProperty in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(250)]
        public string ProfileSubject
        {
            get
            {
                return this._profileSubject;
            }
            set
            {
                if ((this._profileSubject != value))
                {
                    this.RaiseDataMemberChanging("ProfileSubject");
                    this.ValidateProperty("ProfileSubject", value);
                    this._profileSubject = value;
                    this.RaiseDataMemberChanged("ProfileSubject");
                }
            }
        }
        
        /// <summary>
        /// Only member without ConcurrencyCheck; it has RoundtripOriginal and no StringLength, so
        /// no attribute here bounds its length.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string ProfileText
        {
            get
            {
                return this._profileText;
            }
            set
            {
                if ((this._profileText != value))
                {
                    this.RaiseDataMemberChanging("ProfileText");
                    this.ValidateProperty("ProfileText", value);
                    this._profileText = value;
                    this.RaiseDataMemberChanged("ProfileText");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<double> ProfileValue
        {
            get
            {
                return this._profileValue;
            }
            set
            {
                // Lifted comparison on nullable double: null against 1.5 is a change, and null
                // against null is not.
                if ((this._profileValue != value))
                {
                    this.RaiseDataMemberChanging("ProfileValue");
                    this.ValidateProperty("ProfileValue", value);
                    this._profileValue = value;
                    this.RaiseDataMemberChanged("ProfileValue");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Optional link stored as a nullable int; assigning null over 7 counts as a change and
        /// raises both notifications.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> SubjectId
        {
            get
            {
                return this._subjectId;
            }
            set
            {
                if ((this._subjectId != value))
                {
                    this.RaiseDataMemberChanging("SubjectId");
                    this.ValidateProperty("SubjectId", value);
                    this._subjectId = value;
                    this.RaiseDataMemberChanged("SubjectId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters by StringLength, checked when the setter validates.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(255)]
        public string SubjectTitle
        {
            get
            {
                return this._subjectTitle;
            }
            set
            {
                if ((this._subjectTitle != value))
                {
                    this.RaiseDataMemberChanging("SubjectTitle");
                    this.ValidateProperty("SubjectTitle", value);
                    this._subjectTitle = value;
                    this.RaiseDataMemberChanged("SubjectTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp compared like ProfileDato: by ticks, with null differing from any
        /// date.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; like the other members it is round-tripped with its original value for the
        /// concurrency check.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Nothing is initialised here, so fields keep their defaults: ints 0, bool false,
        /// nullables and strings null.
        /// </summary>
        public RessProfile()
        {
        }

        public override object GetIdentity()
        {
            // Returns ID boxed as an int, so the identity is never null; a new entity reports 0.
            return this._id;
        }
    }
    #endregion
}
