/*
 * Holds one detail line of a financial account report setup on the client as a RIA Services
 * entity. It carries layout settings such as colors, bold and underline flags, blank lines before
 * and after, page breaks, a display title and a hidden flag, alongside the report, group and
 * company ids. Every property except RowId uses the same setter: it returns early when the value
 * is unchanged, otherwise raises the changing notification, validates the new value, stores it and
 * raises the changed notification, which is how the base Entity tracks edits. RowId is the key and
 * the value GetIdentity returns. Every data member is marked to round-trip its original value and
 * to take part in concurrency checks, so an update carries old values as well as new ones.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'FinAccRepDtl' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccRepDtl : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinAccRepDtl()
        {
        }
        
        /// <summary>
        /// Gets the current entity's primary key.
        /// </summary>
        /// <returns>The primary key.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RowId. A new instance reports 0 here until a database-generated
            // key is assigned, so two unsaved instances both report 0.
            return this._rowId;
        }
        
        /// <summary>
        /// Gets or sets the 'AccGrpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccGrpId
        {
            get
            {
                return this._accGrpId;
            }
            set
            {
                // Assigning the value already held does nothing: no notification fires and the
                // entity is not marked as changed. For example, setting 5 when the field already
                // holds 5 skips all four steps below.
                if ((this._accGrpId != value))
                {
                    // Raised before the field is written, so the base Entity sees the change while
                    // the old value is still in place.
                    this.RaiseDataMemberChanging("AccGrpId");
                    // Checks the incoming value against this property's validation attributes
                    // before it is stored. An int with no range attribute has nothing to check
                    // beyond its type.
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // AccGrpId in its handler sees the updated number.
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter and by nothing else here. Writing it directly skips the
        /// notifications, validation and change tracking that the setter performs.
        /// </summary>
        private int _accGrpId;
        
        /// <summary>
        /// Gets or sets the 'AccGrpType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AccGrpType
        {
            get
            {
                return this._accGrpType;
            }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and skips
                // everything, while null against 3 or 3 against null counts as a change.
                if ((this._accGrpType != value))
                {
                    this.RaiseDataMemberChanging("AccGrpType");
                    this.ValidateProperty("AccGrpType", value);
                    this._accGrpType = value;
                    this.RaiseDataMemberChanged("AccGrpType");
                }
            }
        }
        /// <summary>
        /// Starts as null, so a new entity has no group type until one is assigned.
        /// </summary>
        private System.Nullable<int> _accGrpType;
        
        /// <summary>
        /// Gets or sets the 'AccRepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccRepId
        {
            get
            {
                return this._accRepId;
            }
            set
            {
                if ((this._accRepId != value))
                {
                    this.RaiseDataMemberChanging("AccRepId");
                    this.ValidateProperty("AccRepId", value);
                    this._accRepId = value;
                    this.RaiseDataMemberChanged("AccRepId");
                }
            }
        }
        private int _accRepId;
        
        /// <summary>
        /// Gets or sets the 'ARGBBackColor' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(12)]
        [ConcurrencyCheck()]
        public string ARGBBackColor
        {
            get
            {
                return this._argbBackColor;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is a no-op. Null and an empty string count as different
                // values and go through the full change path.
                if ((this._argbBackColor != value))
                {
                    this.RaiseDataMemberChanging("ARGBBackColor");
                    // This is where StringLength(12) is applied. A 13-character value fails
                    // validation here, before it is stored.
                    this.ValidateProperty("ARGBBackColor", value);
                    this._argbBackColor = value;
                    this.RaiseDataMemberChanged("ARGBBackColor");
                }
            }
        }
        /// <summary>
        /// Starts as null, so a new entity has no background color string until one is assigned.
        /// </summary>
        private string _argbBackColor;
        
        /// <summary>
        /// Gets or sets the 'ARGBForeColor' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(12)]
        [ConcurrencyCheck()]
        public string ARGBForeColor
        {
            get
            {
                return this._argbForeColor;
            }
            set
            {
                if ((this._argbForeColor != value))
                {
                    this.RaiseDataMemberChanging("ARGBForeColor");
                    this.ValidateProperty("ARGBForeColor", value);
                    this._argbForeColor = value;
                    this.RaiseDataMemberChanged("ARGBForeColor");
                }
            }
        }
        /// <summary>
        /// Has the same 12-character limit and null start value as the background color field.
        /// </summary>
        private string _argbForeColor;
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;
        
        /// <summary>
        /// Gets or sets the 'DisplayTitel' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string DisplayTitel
        {
            get
            {
                return this._displayTitel;
            }
            set
            {
                // Same string comparison as the color properties. The limit here is the 200
                // characters set by StringLength(200).
                if ((this._displayTitel != value))
                {
                    this.RaiseDataMemberChanging("DisplayTitel");
                    this.ValidateProperty("DisplayTitel", value);
                    this._displayTitel = value;
                    this.RaiseDataMemberChanged("DisplayTitel");
                }
            }
        }
        /// <summary>
        /// Null until assigned; the 200-character limit is applied only through the setter.
        /// </summary>
        private string _displayTitel;
        
        /// <summary>
        /// Gets or sets the 'FontBold' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool FontBold
        {
            get
            {
                return this._fontBold;
            }
            set
            {
                // For a bool the check passes only when the flag actually flips, for example false
                // to true. Setting false on a new instance, whose field already defaults to false,
                // is a no-op.
                if ((this._fontBold != value))
                {
                    this.RaiseDataMemberChanging("FontBold");
                    this.ValidateProperty("FontBold", value);
                    this._fontBold = value;
                    this.RaiseDataMemberChanged("FontBold");
                }
            }
        }
        /// <summary>
        /// Defaults to false, as do the other bool fields below.
        /// </summary>
        private bool _fontBold;
        
        /// <summary>
        /// Gets or sets the 'GrpIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> GrpIndex
        {
            get
            {
                return this._grpIndex;
            }
            set
            {
                if ((this._grpIndex != value))
                {
                    this.RaiseDataMemberChanging("GrpIndex");
                    this.ValidateProperty("GrpIndex", value);
                    this._grpIndex = value;
                    this.RaiseDataMemberChanged("GrpIndex");
                }
            }
        }
        private System.Nullable<int> _grpIndex;
        
        /// <summary>
        /// Gets or sets the 'IsHidden' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                if ((this._isHidden != value))
                {
                    this.RaiseDataMemberChanging("IsHidden");
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }
        private bool _isHidden;
        
        /// <summary>
        /// Gets or sets the 'LinesAfter' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LinesAfter
        {
            get
            {
                return this._linesAfter;
            }
            set
            {
                // A null value and 0 count as different here, so changing null to 0 marks the
                // entity as changed even though both may mean no extra lines.
                if ((this._linesAfter != value))
                {
                    this.RaiseDataMemberChanging("LinesAfter");
                    this.ValidateProperty("LinesAfter", value);
                    this._linesAfter = value;
                    this.RaiseDataMemberChanged("LinesAfter");
                }
            }
        }
        private System.Nullable<int> _linesAfter;
        
        /// <summary>
        /// Gets or sets the 'LinesBefore' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LinesBefore
        {
            get
            {
                return this._linesBefore;
            }
            set
            {
                if ((this._linesBefore != value))
                {
                    this.RaiseDataMemberChanging("LinesBefore");
                    this.ValidateProperty("LinesBefore", value);
                    this._linesBefore = value;
                    this.RaiseDataMemberChanged("LinesBefore");
                }
            }
        }
        private System.Nullable<int> _linesBefore;
        
        /// <summary>
        /// Gets or sets the 'PageBreakAfter' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PageBreakAfter
        {
            get
            {
                return this._pageBreakAfter;
            }
            set
            {
                // Both page-break flags are independent bools. Nothing in this class stops
                // PageBreakBefore and PageBreakAfter from being set together.
                if ((this._pageBreakAfter != value))
                {
                    this.RaiseDataMemberChanging("PageBreakAfter");
                    this.ValidateProperty("PageBreakAfter", value);
                    this._pageBreakAfter = value;
                    this.RaiseDataMemberChanged("PageBreakAfter");
                }
            }
        }
        private bool _pageBreakAfter;
        
        /// <summary>
        /// Gets or sets the 'PageBreakBefore' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PageBreakBefore
        {
            get
            {
                return this._pageBreakBefore;
            }
            set
            {
                if ((this._pageBreakBefore != value))
                {
                    this.RaiseDataMemberChanging("PageBreakBefore");
                    this.ValidateProperty("PageBreakBefore", value);
                    this._pageBreakBefore = value;
                    this.RaiseDataMemberChanged("PageBreakBefore");
                }
            }
        }
        private bool _pageBreakBefore;
        
        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // RowId is the key. Editable(false, AllowInitialValue=true) allows it only as an
                // initial value, and the identity attribute marks it as generated by the database.
                if ((this._rowId != value))
                {
                    // Unlike the other setters, no changing notification is raised before the
                    // write, and only a plain property-changed notification follows it. Assigning
                    // the key therefore takes a different path from the data-member change path
                    // used by every other property.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        /// <summary>
        /// GetIdentity also reads this field, so a new RowId value changes the identity the entity
        /// reports.
        /// </summary>
        private int _rowId;
        
        /// <summary>
        /// Gets or sets the 'Underline' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Underline
        {
            get
            {
                return this._underline;
            }
            set
            {
                if ((this._underline != value))
                {
                    this.RaiseDataMemberChanging("Underline");
                    this.ValidateProperty("Underline", value);
                    this._underline = value;
                    this.RaiseDataMemberChanged("Underline");
                }
            }
        }
        private bool _underline;
        
        /// <summary>
        /// Gets or sets the 'UsedOnRepGrp' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UsedOnRepGrp
        {
            get
            {
                return this._usedOnRepGrp;
            }
            set
            {
                // Same lifted nullable comparison as AccGrpType: going from null to a report group
                // number, or back to null, counts as a change and runs the full setter sequence.
                if ((this._usedOnRepGrp != value))
                {
                    this.RaiseDataMemberChanging("UsedOnRepGrp");
                    this.ValidateProperty("UsedOnRepGrp", value);
                    this._usedOnRepGrp = value;
                    this.RaiseDataMemberChanged("UsedOnRepGrp");
                }
            }
        }
        /// <summary>
        /// Null until assigned, like the other nullable int fields in this class.
        /// </summary>
        private System.Nullable<int> _usedOnRepGrp;
    }
}
