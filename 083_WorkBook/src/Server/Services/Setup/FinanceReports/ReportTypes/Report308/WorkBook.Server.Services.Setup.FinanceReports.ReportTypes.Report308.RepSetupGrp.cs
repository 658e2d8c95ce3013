namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'RepSetupGrp' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports" +
        ".ReportTypes.Report308")]
    public sealed partial class RepSetupGrp : Entity
    {
        
        /// <summary>
        /// Every data member carries ConcurrencyCheck and RoundtripOriginal, except
        /// FormatBackColorHex, which has only RoundtripOriginal. Their original values go back with
        /// each submit so the server can detect conflicting edits.
        /// </summary>
        private Nullable<int> _amountFormat;
        
        private int _dtlType;
        
        private Nullable<int> _formatBackColor;
        
        private byte[] _formatBackColorHex;
        
        private bool _formatBold;
        
        private Nullable<int> _formatIndent;
        
        private bool _formatItalic;
        
        private string _grpDescr;
        
        private int _grpId;
        
        private string _grpName;
        
        private Nullable<int> _grpNum;
        
        /// <summary>
        /// This is created on first read of RepSetupGrpDtls, not in the constructor, so a group
        /// that is never asked for its detail rows never builds the collection.
        /// </summary>
        private EntityCollection<RepSetupGrpDtl> _repSetupGrpDtls;
        
        private int _repSetupId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor whenever the AmountFormat property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnAmountFormatChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the DtlType property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnDtlTypeChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the FormatBackColor property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnFormatBackColorChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the FormatBackColorHex property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnFormatBackColorHexChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the FormatBold property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnFormatBoldChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the FormatIndent property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnFormatIndentChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the FormatItalic property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnFormatItalicChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the GrpDescr property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnGrpDescrChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor before the GrpId property is changed.
        /// </summary>
        partial void OnGrpIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the GrpId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnGrpIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the GrpName property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnGrpNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the GrpNum property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnGrpNumChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RepSetupId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRepSetupIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RepSetupGrp"/> class.
        /// </summary>
        public RepSetupGrp()
        {
            // This runs after all fields hold their defaults, so the partial hook sees zero, false
            // and null values, not loaded data.
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public Nullable<int> AmountFormat
        {
            get
            {
                return this._amountFormat;
            }
            set
            {
                // Setting the same value again raises no events and does not mark the entity as
                // changed.
                if ((this._amountFormat != value))
                {
                    // Changing is raised before validation and Changed after the store. If
                    // ValidateProperty throws, the field keeps its old value and no Changed event
                    // follows.
                    this.RaiseDataMemberChanging("AmountFormat");
                    // This checks the attributes on the property. For AmountFormat there is no
                    // range rule, so any int or null passes.
                    this.ValidateProperty("AmountFormat", value);
                    this._amountFormat = value;
                    this.RaiseDataMemberChanged("AmountFormat");
                    this.OnAmountFormatChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public int DtlType
        {
            get
            {
                return this._dtlType;
            }
            set
            {
                if ((this._dtlType != value))
                {
                    this.RaiseDataMemberChanging("DtlType");
                    this.ValidateProperty("DtlType", value);
                    this._dtlType = value;
                    this.RaiseDataMemberChanged("DtlType");
                    this.OnDtlTypeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public Nullable<int> FormatBackColor
        {
            get
            {
                return this._formatBackColor;
            }
            set
            {
                if ((this._formatBackColor != value))
                {
                    this.RaiseDataMemberChanging("FormatBackColor");
                    this.ValidateProperty("FormatBackColor", value);
                    this._formatBackColor = value;
                    this.RaiseDataMemberChanged("FormatBackColor");
                    this.OnFormatBackColorChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public byte[] FormatBackColorHex
        {
            get
            {
                return this._formatBackColorHex;
            }
            set
            {
                // An array is compared by reference here, not by content. A new array with the
                // same bytes still counts as a change, and editing the bytes of the current array
                // in place raises nothing.
                if ((this._formatBackColorHex != value))
                {
                    this.RaiseDataMemberChanging("FormatBackColorHex");
                    // This member has no ConcurrencyCheck, unlike the other data members. Its
                    // original value is sent back with a submit but does not take part in the
                    // conflict check.
                    this.ValidateProperty("FormatBackColorHex", value);
                    this._formatBackColorHex = value;
                    this.RaiseDataMemberChanged("FormatBackColorHex");
                    this.OnFormatBackColorHexChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public bool FormatBold
        {
            get
            {
                return this._formatBold;
            }
            set
            {
                if ((this._formatBold != value))
                {
                    this.RaiseDataMemberChanging("FormatBold");
                    this.ValidateProperty("FormatBold", value);
                    this._formatBold = value;
                    this.RaiseDataMemberChanged("FormatBold");
                    this.OnFormatBoldChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public Nullable<int> FormatIndent
        {
            get
            {
                return this._formatIndent;
            }
            set
            {
                if ((this._formatIndent != value))
                {
                    this.RaiseDataMemberChanging("FormatIndent");
                    this.ValidateProperty("FormatIndent", value);
                    this._formatIndent = value;
                    this.RaiseDataMemberChanged("FormatIndent");
                    this.OnFormatIndentChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public bool FormatItalic
        {
            get
            {
                return this._formatItalic;
            }
            set
            {
                if ((this._formatItalic != value))
                {
                    this.RaiseDataMemberChanging("FormatItalic");
                    this.ValidateProperty("FormatItalic", value);
                    this._formatItalic = value;
                    this.RaiseDataMemberChanged("FormatItalic");
                    this.OnFormatItalicChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::StringLengthAttribute(500)]
        public string GrpDescr
        {
            get
            {
                return this._grpDescr;
            }
            set
            {
                if ((this._grpDescr != value))
                {
                    this.RaiseDataMemberChanging("GrpDescr");
                    // StringLength(500) rejects longer text by throwing before the store. Null
                    // passes because no Required attribute is present.
                    this.ValidateProperty("GrpDescr", value);
                    this._grpDescr = value;
                    this.RaiseDataMemberChanged("GrpDescr");
                    this.OnGrpDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// GrpId is the identity key. Editable(false, AllowInitialValue=true) allows the first
        /// assignment, such as the server-generated value arriving after an insert, and makes
        /// validation reject later changes.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public int GrpId
        {
            get
            {
                return this._grpId;
            }
            set
            {
                if ((this._grpId != value))
                {
                    // Key properties call the Changing hook and RaisePropertyChanged instead of
                    // RaiseDataMemberChanging/Changed, so a key assignment does not go through the
                    // data-member change tracking used by the other properties.
                    this.OnGrpIdChanging(value);
                    this.ValidateProperty("GrpId", value);
                    this._grpId = value;
                    this.RaisePropertyChanged("GrpId");
                    this.OnGrpIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::StringLengthAttribute(128)]
        public string GrpName
        {
            get
            {
                return this._grpName;
            }
            set
            {
                if ((this._grpName != value))
                {
                    this.RaiseDataMemberChanging("GrpName");
                    // StringLength(128) applies, and null is allowed.
                    this.ValidateProperty("GrpName", value);
                    this._grpName = value;
                    this.RaiseDataMemberChanged("GrpName");
                    this.OnGrpNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        public Nullable<int> GrpNum
        {
            get
            {
                return this._grpNum;
            }
            set
            {
                if ((this._grpNum != value))
                {
                    this.RaiseDataMemberChanging("GrpNum");
                    this.ValidateProperty("GrpNum", value);
                    this._grpNum = value;
                    this.RaiseDataMemberChanged("GrpNum");
                    this.OnGrpNumChanged();
                }
            }
        }
        
        /// <summary>
        /// The association pairs this GrpId with RepSetupGrpDtl.GrpId. The collection shows only
        /// detail rows whose GrpId equals this group's GrpId.
        /// </summary>
        [AssociationAttribute("RepSetupGrp_RepSetupGrpDtl", "GrpId", "GrpId")]
        public EntityCollection<RepSetupGrpDtl> RepSetupGrpDtls
        {
            get
            {
                if ((this._repSetupGrpDtls == null))
                {
                    // Attach and Detach keep the child's RepSetupGrp reference in step when rows
                    // are added to or removed from the collection. Filter decides which loaded
                    // rows belong here.
                    this._repSetupGrpDtls = new EntityCollection<RepSetupGrpDtl>(this, "RepSetupGrpDtls", this.FilterRepSetupGrpDtls, this.AttachRepSetupGrpDtls, this.DetachRepSetupGrpDtls);
                }
                return this._repSetupGrpDtls;
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public int RepSetupId
        {
            get
            {
                return this._repSetupId;
            }
            set
            {
                if ((this._repSetupId != value))
                {
                    this.RaiseDataMemberChanging("RepSetupId");
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaiseDataMemberChanged("RepSetupId");
                    this.OnRepSetupIdChanged();
                }
            }
        }
        
        private void AttachRepSetupGrpDtls(RepSetupGrpDtl entity)
        {
            // Setting the child's parent reference also copies GrpId into the child and adds the
            // child to this collection again. The child's setter returns early when the parent is
            // already this, which stops the loop.
            entity.RepSetupGrp = this;
        }
        
        private void DetachRepSetupGrpDtls(RepSetupGrpDtl entity)
        {
            // Clearing the parent on the child sets the child's GrpId to 0.
            entity.RepSetupGrp = null;
        }
        
        private bool FilterRepSetupGrpDtls(RepSetupGrpDtl entity)
        {
            // Matching is by key value only. Before a new group receives its generated GrpId,
            // every detail row still holding the same default GrpId matches.
            return (entity.GrpId == this.GrpId);
        }
        
        /// <summary>
        /// Returns the value of the primary key for this 'RepSetupGrp' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'RepSetupGrp'.</returns>
        public override object GetIdentity()
        {
            // The identity is the bare GrpId, so two groups with equal GrpId are treated as the
            // same entity within an entity set.
            return this._grpId;
        }
    }
}
