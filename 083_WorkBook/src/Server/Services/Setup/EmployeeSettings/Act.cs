/*
 * A client-side entity that holds one record as a text value, an integer key, four flags and an
 * optional integer, all serialized as data contract members. Each property setter does nothing
 * when the new value equals the stored one. Otherwise it validates the value, stores it and raises
 * change notifications, so the entity base class can track edits. The key property uses a plain
 * property-changed notification instead of the data-member changing and changed pair. GetIdentity
 * exposes the key so instances can be told apart, and ToString joins the key and the text.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'Act' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class Act : Entity
    {
        private string _actTxt;
        /// <summary>
        /// Backing field for the key; GetIdentity reads it directly, so the identity always matches
        /// the current AID value.
        /// </summary>
        private int _aid;
        private bool _allowExpReg;
        private bool _allowMatReg;
        private bool _allowTimeReg;
        private bool _isActive;
        /// <summary>
        /// Null here means no value is set. The null-aware comparison in the setter treats two
        /// nulls as equal, so assigning null over null raises nothing.
        /// </summary>
        private Nullable<int> _postId;

        public Act()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return _actTxt;
            }
            set
            {
                if ((_actTxt != value))
                {
                    // Raised before validation and assignment so the base class sees the change
                    // while the field still holds the old value. If ValidateProperty throws, no
                    // assignment follows and the field keeps its prior value.
                    this.RaiseDataMemberChanging("ActTxt");
                    // Validation runs before the store, so a value that fails the declared rules
                    // never reaches the backing field.
                    this.ValidateProperty("ActTxt", value);
                    _actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return _aid;
            }
            set
            {
                if ((_aid != value))
                {
                    // The key is marked non-editable except for its initial value, and validation
                    // runs before the field changes. Unlike the other setters, only
                    // RaisePropertyChanged follows the store, with no data-member changing call
                    // beforehand.
                    this.ValidateProperty("AID", value);
                    _aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg
        {
            get
            {
                return _allowExpReg;
            }
            set
            {
                if ((_allowExpReg != value))
                {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    _allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return _allowMatReg;
            }
            set
            {
                if ((_allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    _allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return _allowTimeReg;
            }
            set
            {
                if ((_allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    _allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if ((_isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PostId
        {
            get
            {
                return _postId;
            }
            set
            {
                // Nullable comparison handles each case: null against 5 differs and proceeds, 5
                // against 5 is equal and skips, and null against null is equal and skips.
                if ((_postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    _postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An instance of the <see cref="object"/> struct that contains the values of the entity's key fields.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object, so two instances with AID 12 yield equal
            // identities regardless of their other fields.
            return _aid;
        }

        public override string ToString()
        {
            // For example, AID 7 with ActTxt "Setup" gives "7 - Setup". When ActTxt is null,
            // string.Format writes it as empty, giving "7 - ".
            return string.Format("{0} - {1}", this.AID.ToString(), this.ActTxt);
        }
    }
}
