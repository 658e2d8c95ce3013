/*
 * Holds one FinanceAccountReportDetail row as a RIA Services entity: AccRepId, AccGrpId and CompId
 * values, an optional DisplayTitel, and display settings (BackColor, ForeColor, FontBold,
 * Underline, IsHidden, LinesBefore, LinesAfter) together with the optional AccGrpType, GrpIndex
 * and UsedOnRepGrp. RowId is the database-assigned key, and GetIdentity returns it. Every
 * data-member setter follows one order: return when unchanged, raise Changing, validate, store,
 * raise Changed. All data members round-trip their original values and take part in the
 * concurrency check on submit.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'FinanceAccountReportDetail' entity class.
    /// <br/>
    /// DateTime properties are nullable because DomainService
    /// uses DateTime.MinValue as the default value for non-nullable
    /// DateTime properties and this does not work well when binding
    /// to DateTime instances.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinanceAccountReportDetail : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Seven of these fields are Nullable&lt;int&gt;, so for them "no value" is a state
        /// separate from 0; the int and bool fields start at 0 and false on a new instance.
        /// </summary>
        private int _accGrpId;
        
        private global::System.Nullable<int> _accGrpType;
        
        private int _accRepId;
        
        private global::System.Nullable<int> _backColor;
        
        private int _compId;
        
        private string _displayTitel;
        
        private bool _fontBold;
        
        private global::System.Nullable<int> _foreColor;
        
        private global::System.Nullable<int> _grpIndex;
        
        private bool _isHidden;
        
        private global::System.Nullable<int> _linesAfter;
        
        private global::System.Nullable<int> _linesBefore;
        
        private int _rowId;
        
        private bool _underline;
        
        private global::System.Nullable<int> _usedOnRepGrp;
        
        /// <summary>
        /// Called when created in the using the entity constructor.
        /// </summary>
        partial void OnCreated();

        #region Default property values
        #endregion

        
        /// <summary>
        /// Creates a new instance of the <see cref="FinanceAccountReportDetail"/> class.
        /// </summary>
        public FinanceAccountReportDetail() {
            // OnCreated runs only if another part of this partial class implements it; otherwise
            // the call does nothing.
            OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccGrpId {
            get {
                return this._accGrpId;
            }
            set {
                // An unchanged AccGrpId returns immediately, so no validation runs and the entity
                // is not marked as modified.
                if ((this._accGrpId != value)) {
                    // Changing is raised before the assignment so the original value is captured
                    // for round-tripping; reordering these lines would record the new value as the
                    // original.
                    this.RaiseDataMemberChanging("AccGrpId");
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AccGrpType {
            get {
                return this._accGrpType;
            }
            set {
                // The two-part test keeps null distinct from 0: 3 to null differs in value (3 vs
                // 0), null to 0 differs in HasValue (false vs true), and 3 to 3 matches on both,
                // so only the last raises nothing.
                if (((this._accGrpType.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._accGrpType.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AccGrpType");
                    this.ValidateProperty("AccGrpType", value);
                    this._accGrpType = value;
                    this.RaiseDataMemberChanged("AccGrpType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccRepId {
            get {
                return this._accRepId;
            }
            set {
                // AccRepId here is an ordinary data member, not the key, so it uses the full
                // Changing/validate/Changed sequence and can be edited after creation.
                if ((this._accRepId != value)) {
                    this.RaiseDataMemberChanging("AccRepId");
                    this.ValidateProperty("AccRepId", value);
                    this._accRepId = value;
                    this.RaiseDataMemberChanged("AccRepId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BackColor {
            get {
                return this._backColor;
            }
            set {
                // No attribute constrains BackColor, so any int, including negative values, passes
                // validation and is stored as given; only null vs value and the number itself
                // count as a change.
                if (((this._backColor.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._backColor.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("BackColor");
                    this.ValidateProperty("BackColor", value);
                    this._backColor = value;
                    this.RaiseDataMemberChanged("BackColor");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId takes any int; an unchanged value skips the whole sequence.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) caps the title at 200 characters, but without Required, null and empty
        /// strings pass, unlike AccRepTitle on FinanceAccountReport.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DisplayTitel {
            get {
                return this._displayTitel;
            }
            set {
                // String != compares contents, so an equal title held in a different instance
                // changes nothing.
                if ((this._displayTitel != value)) {
                    this.RaiseDataMemberChanging("DisplayTitel");
                    this.ValidateProperty("DisplayTitel", value);
                    this._displayTitel = value;
                    this.RaiseDataMemberChanged("DisplayTitel");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool FontBold {
            get {
                return this._fontBold;
            }
            set {
                // The flag either flips and runs the full change sequence or, if already equal,
                // does nothing.
                if ((this._fontBold != value)) {
                    this.RaiseDataMemberChanging("FontBold");
                    this.ValidateProperty("FontBold", value);
                    this._fontBold = value;
                    this.RaiseDataMemberChanged("FontBold");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ForeColor {
            get {
                return this._foreColor;
            }
            set {
                // Same null-aware comparison as BackColor: setting ForeColor from null to 0 is a
                // change, setting 0 to 0 is not.
                if (((this._foreColor.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._foreColor.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ForeColor");
                    this.ValidateProperty("ForeColor", value);
                    this._foreColor = value;
                    this.RaiseDataMemberChanged("ForeColor");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> GrpIndex {
            get {
                return this._grpIndex;
            }
            set {
                // GrpIndex has no range attribute, so null, 0 and negative numbers are all stored
                // as given.
                if (((this._grpIndex.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._grpIndex.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("GrpIndex");
                    this.ValidateProperty("GrpIndex", value);
                    this._grpIndex = value;
                    this.RaiseDataMemberChanged("GrpIndex");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsHidden {
            get {
                return this._isHidden;
            }
            set {
                // Like the other bool members, IsHidden raises events only when its value actually
                // flips.
                if ((this._isHidden != value)) {
                    this.RaiseDataMemberChanging("IsHidden");
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> LinesAfter {
            get {
                return this._linesAfter;
            }
            set {
                // LinesAfter accepts any int or null; moving from null to 0 runs the full change
                // sequence even though GetValueOrDefault is 0 in both cases.
                if (((this._linesAfter.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._linesAfter.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("LinesAfter");
                    this.ValidateProperty("LinesAfter", value);
                    this._linesAfter = value;
                    this.RaiseDataMemberChanged("LinesAfter");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> LinesBefore {
            get {
                return this._linesBefore;
            }
            set {
                // Same null-aware comparison as LinesAfter, and no attribute limits the count, so
                // negative values pass validation.
                if (((this._linesBefore.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._linesBefore.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("LinesBefore");
                    this.ValidateProperty("LinesBefore", value);
                    this._linesBefore = value;
                    this.RaiseDataMemberChanged("LinesBefore");
                }
            }
        }
        
        /// <summary>
        /// RowId is the key: the database fills it on insert, and Editable(false,
        /// AllowInitialValue=true) allows setting it only while the entity is new.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    // The key setter validates and then raises only RaisePropertyChanged, not the
                    // data-member Changing/Changed pair.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Underline {
            get {
                return this._underline;
            }
            set {
                // Equal values return early; only a real flip raises Changing and Changed.
                if ((this._underline != value)) {
                    this.RaiseDataMemberChanging("Underline");
                    this.ValidateProperty("Underline", value);
                    this._underline = value;
                    this.RaiseDataMemberChanged("Underline");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UsedOnRepGrp {
            get {
                return this._usedOnRepGrp;
            }
            set {
                // UsedOnRepGrp follows the same null-aware rule: null and 0 are different values,
                // so switching between them is recorded as a change.
                if (((this._usedOnRepGrp.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._usedOnRepGrp.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("UsedOnRepGrp");
                    this.ValidateProperty("UsedOnRepGrp", value);
                    this._usedOnRepGrp = value;
                    this.RaiseDataMemberChanged("UsedOnRepGrp");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed RowId, so two instances with the same RowId count as the same
        /// entity; a new instance reports 0 until a RowId is assigned.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }
    }
}
