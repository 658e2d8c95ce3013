namespace WorkBook.Server.Services.Selvovo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ResourceProfile' Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class ResourceProfile : Entity
    {
        #region Member Variables
        private int _id;
        private int? _profileID;
        private string _profileText;
        private decimal? _profileValue;
        private int _ressID;
        private EntityRef<SetupProfileTypeRef> _setupProfileTypeRef;
        private EntityRef<SetupResProfileSub> _setupResProfileSub;
        private int? _subjectId;
        private string _subjectTitle;
        private DateTime? _updateDate;
        private int? _updateResId;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceProfile"/> class.
        /// </summary>
        public ResourceProfile()
        {
        }
        
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProfileID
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ProfileValue
        {
            get
            {
                return this._profileValue;
            }
            set
            {
                if ((this._profileValue != value))
                {
                    this.RaiseDataMemberChanging("ProfileValue");
                    this.ValidateProperty("ProfileValue", value);
                    this._profileValue = value;
                    this.RaiseDataMemberChanged("ProfileValue");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [Association("SetupProfileTypeRef_ResourceProfile", "ProfileID", "ProfileId", IsForeignKey=true)]
        public SetupProfileTypeRef SetupProfileTypeRef
        {
            get
            {
                if ((this._setupProfileTypeRef == null))
                {
                    this._setupProfileTypeRef = new EntityRef<SetupProfileTypeRef>(this, "SetupProfileTypeRef", this.FilterSetupProfileTypeRef);
                }
                return this._setupProfileTypeRef.Entity;
            }
            set
            {
                SetupProfileTypeRef previous = this.SetupProfileTypeRef;
                if ((previous != value))
                {
                    this.ValidateProperty("SetupProfileTypeRef", value);
                    if ((previous != null))
                    {
                        this._setupProfileTypeRef.Entity = null;
                        previous.ResourceProfiles.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ProfileID = value.ProfileId;
                    }
                    else
                    {
                        this.ProfileID = default(Nullable<int>);
                    }
                    this._setupProfileTypeRef.Entity = value;
                    if ((value != null))
                    {
                        value.ResourceProfiles.Add(this);
                    }
                    this.RaisePropertyChanged("SetupProfileTypeRef");
                }
            }
        }
        
        [Association("SetupResProfileSub_ResourceProfile", "SubjectId", "SubjectId", IsForeignKey=true)]
        public SetupResProfileSub SetupResProfileSub
        {
            get
            {
                if ((this._setupResProfileSub == null))
                {
                    this._setupResProfileSub = new EntityRef<SetupResProfileSub>(this, "SetupResProfileSub", this.FilterSetupResProfileSub);
                }
                return this._setupResProfileSub.Entity;
            }
            set
            {
                SetupResProfileSub previous = this.SetupResProfileSub;
                if ((previous != value))
                {
                    this.ValidateProperty("SetupResProfileSub", value);
                    if ((previous != null))
                    {
                        this._setupResProfileSub.Entity = null;
                        previous.ResourceProfiles.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.SubjectId = value.SubjectId;
                    }
                    else
                    {
                        this.SubjectId = default(Nullable<int>);
                    }
                    this._setupResProfileSub.Entity = value;
                    if ((value != null))
                    {
                        value.ResourceProfiles.Add(this);
                    }
                    this.RaisePropertyChanged("SetupResProfileSub");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubjectId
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId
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
        private bool FilterSetupProfileTypeRef(SetupProfileTypeRef entity)
        {
            return (entity.ProfileId == this.ProfileID);
        }
        private bool FilterSetupResProfileSub(SetupResProfileSub entity)
        {
            return (entity.SubjectId == this.SubjectId);
        }
        /// <summary>
        /// Returns the primary key value of this entity.
        /// </summary>
        /// <returns>Primary key value.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
