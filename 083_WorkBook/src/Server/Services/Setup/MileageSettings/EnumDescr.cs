/*
 * Holds a described entry as a client WCF RIA Services entity, identified by the pair EnumHdrId
 * and EnumVal. It also carries a required description, an optional image name, a sort index, and
 * ValCd and ValNum values. The non-key setters return early on an equal value. Otherwise they
 * raise the data-member changing notification, validate, write the field and raise the changed
 * notification. The two key setters only validate, write and raise a plain property-changed event,
 * and GetIdentity combines both keys into one composite key.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings
{
    /// <summary>
    /// An auto-generated <see cref="global::System.ServiceModel.DomainServices.Client.Entity"/>.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed partial class EnumDescr : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'EnumDescr1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string EnumDescr1
        {
            get
            {
                return this._enumDescr1;
            }
            set
            {
                // Ordinal string comparison: null and "" differ, as do strings differing only in
                // case.
                if ((this._enumDescr1 != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    // Required rejects null, empty and whitespace-only text, and StringLength(500)
                    // rejects text longer than 500 characters.
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }
        /// <summary>
        /// Null until set, which the Required rule on EnumDescr1 does not accept.
        /// </summary>
        private string _enumDescr1;

        /// <summary>
        /// Gets or sets the 'EnumHdrId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                // Equal values skip the setter; a new entity starts at 0, so assigning 0 does
                // nothing.
                if ((this._enumHdrId != value))
                {
                    // EnumHdrId is one of two key members. Editable(false, AllowInitialValue=true)
                    // declares it may receive an initial value but is not otherwise editable.
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    // Only PropertyChanged is raised, not the data-member changing and changed
                    // pair used for non-key members.
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 and forms the first half of the composite identity.
        /// </summary>
        private int _enumHdrId;

        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Same early exit as EnumHdrId; 0 over a new entity's 0 does nothing.
                if ((this._enumVal != value))
                {
                    // EnumVal is the second key member and carries the same Editable(false,
                    // AllowInitialValue=true) declaration as EnumHdrId.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Raises PropertyChanged only, matching the other key setter.
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 and forms the second half of the composite identity.
        /// </summary>
        private int _enumVal;

        /// <summary>
        /// Gets or sets the 'ImageName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string ImageName
        {
            get
            {
                return this._imageName;
            }
            set
            {
                // Ordinal comparison, so a change in case alone counts as a change.
                if ((this._imageName != value))
                {
                    this.RaiseDataMemberChanging("ImageName");
                    // Only StringLength(128) applies, so null is accepted and names longer than
                    // 128 characters fail.
                    this.ValidateProperty("ImageName", value);
                    this._imageName = value;
                    this.RaiseDataMemberChanged("ImageName");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _imageName;

        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                // Lifted int? comparison: null and 0 are distinct, so clearing a SortIndex of 0 to
                // null is a real change.
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    // No range rule applies, so negative values and null pass validation.
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _sortIndex;

        /// <summary>
        /// Gets or sets the 'ValCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ValCd
        {
            get
            {
                return this._valCd;
            }
            set
            {
                // Ordinal comparison, as for the other text members.
                if ((this._valCd != value))
                {
                    this.RaiseDataMemberChanging("ValCd");
                    // Only StringLength(200) applies, so null is accepted and text over 200
                    // characters fails.
                    this.ValidateProperty("ValCd", value);
                    this._valCd = value;
                    this.RaiseDataMemberChanged("ValCd");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _valCd;

        /// <summary>
        /// Gets or sets the 'ValNum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ValNum
        {
            get
            {
                return this._valNum;
            }
            set
            {
                // Null and 0 are distinct, so moving between them runs validation and both
                // notifications.
                if ((this._valNum != value))
                {
                    this.RaiseDataMemberChanging("ValNum");
                    // No attribute limits ValNum, so any int or null passes validation.
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _valNum;
        #endregion

        /// <summary>
        /// Computes a key for this entity.
        /// </summary>
        /// <returns>A new <see cref="object"/> instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // EntityKey.Create combines both key fields into one composite identity. For example,
            // (EnumHdrId 3, EnumVal 1) and (3, 2) are distinct entities, while two instances both
            // holding (3, 1) report the same identity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._enumHdrId, this._enumVal);
        }
    }
}
