/*
 * Declares client-side WCF RIA Services entities whose properties all follow one setter pattern.
 * Assigning an unchanged value does nothing; otherwise the new value is validated against the
 * property's attributes, stored, and announced. Key properties raise only RaisePropertyChanged.
 * The other data members are bracketed by RaiseDataMemberChanging and RaiseDataMemberChanged,
 * which feed the Entity base class's change tracking. Each GetIdentity returns the value that
 * tells instances apart, either one key field or an EntityKey built from several.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace JobProjectFilter
{
    /// <summary>
    /// DataContract together with DataMember on each property limits serialization between client
    /// and server to exactly these properties.
    /// </summary>
    [DataContract()]
    public sealed class Client : Entity
    {
        private int _custId;

        private string _custName;

        private System.Nullable<bool> _display;

        private int _resId;

        /// <summary>
        /// One half of a two-part key with ResId. Editable(false, AllowInitialValue = true) lets
        /// the key be given a value when the entity is created but not edited afterwards.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Comparing first means that assigning the current value runs no validation and
                // raises no notification.
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    // Changing is raised before validation and the store, and Changed after, so
                    // the base class sees the whole edit. Because of [Required], a null name fails
                    // validation.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<bool> Display
        {
            get
            {
                return this._display;
            }
            set
            {
                // The lifted != treats null and false as different, so changing Display from null
                // to false raises both notifications, while null to null does nothing.
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }

        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }

        public override object GetIdentity()
        {
            // Identity combines both keys. For example, CustId 7 with ResId 3 and CustId 7 with
            // ResId 4 are distinct entities, so one CustId may appear once per ResId.
            return EntityKey.Create<int, int>(this._custId, this._resId);
        }
    }

    [DataContract()]
    public sealed class Company : Entity
    {
        private int _compID;

        private string _name;

        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Validation enforces Required and at most 250 characters, so a 251-character name fails.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        public override object GetIdentity()
        {
            // Single-key identity: the boxed CompID alone.
            return this._compID;
        }
    }

    [DataContract()]
    public sealed class CustGrp : Entity
    {
        private int _custGrpId;

        private string _title;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResId;

        private System.Nullable<int> _updateType;

        /// <summary>
        /// DatabaseGenerated(Identity) marks the value as assigned by the database on insert; until
        /// it is set, an instance holds the int default 0.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                if ((this._custGrpId != value))
                {
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaisePropertyChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// Validation enforces Required and at most 200 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// This member and the two after it are nullable, so null is a valid stored value, and
        /// setting null over a value raises the change notifications.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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

        public override object GetIdentity()
        {
            return this._custGrpId;
        }
    }

    [DataContract()]
    public sealed class Customer : Entity
    {
        private string _descr;

        private int _display;

        private int _empId;

        private int _refId;

        private int _sortId;

        /// <summary>
        /// Validation enforces Required and at most 500 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(500)]
        [RoundtripOriginal()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        /// <summary>
        /// Here Display is an int, unlike Client.Display, which is a nullable bool; both use != to
        /// decide whether to raise notifications.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }

        /// <summary>
        /// EmpId, RefId and SortId together form the key. All three are ReadOnly and, unlike Descr
        /// and Display, carry no ConcurrencyCheck.
        /// </summary>
        [Key()]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [Key()]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }

        [Key()]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int SortId
        {
            get
            {
                return this._sortId;
            }
            set
            {
                if ((this._sortId != value))
                {
                    this.ValidateProperty("SortId", value);
                    this._sortId = value;
                    this.RaisePropertyChanged("SortId");
                }
            }
        }

        public override object GetIdentity()
        {
            // Three-part identity in the order EmpId, RefId, SortId. For example, (1, 2, 3) and
            // (1, 2, 4) are distinct entities, while two instances with (1, 2, 3) count as the
            // same one.
            return EntityKey.Create<int, int, int>(this._empId, this._refId, this._sortId);
        }
    }

    [DataContract()]
    public sealed class Employee : Entity
    {
        private bool _active;

        private string _name;

        private int _uid;

        private System.Nullable<int> _userAcountType;

        /// <summary>
        /// No member of Employee carries ConcurrencyCheck, unlike the other entities here, though
        /// each still has RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                if ((this._active != value))
                {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }

        /// <summary>
        /// Validation enforces Required and at most 255 characters.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Database-assigned key, as with CustGrpId; an unsaved instance holds 0 unless set.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int UID
        {
            get
            {
                return this._uid;
            }
            set
            {
                if ((this._uid != value))
                {
                    this.ValidateProperty("UID", value);
                    this._uid = value;
                    this.RaisePropertyChanged("UID");
                }
            }
        }

        /// <summary>
        /// Nullable, so clearing it to null is a real change that goes through validation and both
        /// notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._uid;
        }
    }

    [DataContract()]
    public sealed class Job : Entity
    {
        private int _jobID;

        private int _projectID;

        /// <summary>
        /// The sole key; once set it is not editable, per the Editable attribute.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// ProjectID is an ordinary data member rather than part of the key, so moving a Job to
        /// another project goes through the changing and changed notifications.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjectID
        {
            get
            {
                return this._projectID;
            }
            set
            {
                if ((this._projectID != value))
                {
                    this.RaiseDataMemberChanging("ProjectID");
                    this.ValidateProperty("ProjectID", value);
                    this._projectID = value;
                    this.RaiseDataMemberChanged("ProjectID");
                }
            }
        }

        public override object GetIdentity()
        {
            // Identity is JobID alone, so two Job instances with the same JobID but different
            // ProjectID values count as one entity.
            return this._jobID;
        }
    }
}
