/*
 * Holds one account row on the client as a RIA Services entity. Each column is kept in a private
 * field and exposed through a property whose setter runs the same steps: return early if
 * unchanged, call the Changing hook, signal the data-member change, validate, store, signal the
 * change as done, then call the Changed hook. Attributes on each property set the validation rules
 * (Required, StringLength), mark AccId as the key, and choose which loaded values are sent back
 * with an update for concurrency comparison. GetIdentity gives the framework the key, and ToString
 * builds a display label from AccNo and AccDesc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    // Implementation of Server.Services.Setup.CompanySettings.FinAccount
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed partial class FinAccount : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Assign through the properties rather than to
        /// these fields, because a direct write skips the hooks, validation and change
        /// notifications that the setters run.
        /// </summary>
        private string _accDesc;
        /// <summary>
        /// This is the only field GetIdentity reads. On a fresh instance it holds the int default
        /// of 0 until a key is assigned.
        /// </summary>
        private int _accId;
        private string _accNo;
        private int _accType;
        /// <summary>
        /// Nullable fields keep null separate from zero. Their setters compare both the value and
        /// HasValue, so a move between null and 0 still counts as a change.
        /// </summary>
        private Nullable<int> _actVatId;
        private bool _allowVendInv;
        private bool _automatic;
        /// <summary>
        /// The five Cd fields carry no length or Required rule, unlike AccNo, AccDesc, ExtAccNo and
        /// SumSpec.
        /// </summary>
        private string _cd1;
        private string _cd2;
        private string _cd3;
        private string _cd4;
        private string _cd5;
        private string _comment;
        private int _compId;
        private Nullable<int> _defaultPostingType;
        private Nullable<int> _dimConfId;
        /// <summary>
        /// These two fields are Nullable&lt;long&gt;. They use the same null-aware change test as
        /// the int? fields, with GetValueOrDefault giving 0L for null.
        /// </summary>
        private Nullable<long> _dimNotAllowed;
        private Nullable<long> _dimRequered;
        private string _extAccNo;
        private bool _isBlocked;
        private bool _isReportingGroup;
        private Nullable<int> _lineNum;
        private Nullable<int> _lineStyle;
        private Nullable<int> _repGrpId1;
        private Nullable<int> _repGrpId2;
        private Nullable<int> _repGrpId3;
        private Nullable<int> _repGrpId4;
        private Nullable<int> _repGrpId5;
        private Nullable<int> _reportIndentation;
        private Nullable<int> _reportLineFeed;
        private bool _reportPageBreak;
        private Nullable<int> _respEmpId;
        private Nullable<int> _sumFrom;
        private string _sumSpec;
        private Nullable<int> _tmpId;
        /// <summary>
        /// This is the only date field. Its setter uses the lifted != operator instead of the
        /// two-part GetValueOrDefault/HasValue test, but the outcome is the same.
        /// </summary>
        private Nullable<DateTime> _updateDate;
        private Nullable<int> _updateResId;

        #region Extensibility Method Declarations

        /// <summary>
        /// Each property has a Changing hook, which receives the incoming value before validation
        /// and storage, and a Changed hook, which runs after the value is stored and announced. If
        /// no other part of this partial class implements a hook, C# removes the call, so an unused
        /// hook costs nothing.
        /// </summary>
        partial void OnAccDescChanging(string value);
        partial void OnAccDescChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnAccNoChanging(string value);
        partial void OnAccNoChanged();
        partial void OnAccTypeChanging(int value);
        partial void OnAccTypeChanged();
        partial void OnActVatIdChanging(int? value);
        partial void OnActVatIdChanged();
        partial void OnAllowVendInvChanging(bool value);
        partial void OnAllowVendInvChanged();
        partial void OnAutomaticChanging(bool value);
        partial void OnAutomaticChanged();
        partial void OnCd1Changing(string value);
        partial void OnCd1Changed();
        partial void OnCd2Changing(string value);
        partial void OnCd2Changed();
        partial void OnCd3Changing(string value);
        partial void OnCd3Changed();
        partial void OnCd4Changing(string value);
        partial void OnCd4Changed();
        partial void OnCd5Changing(string value);
        partial void OnCd5Changed();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnDefaultPostingTypeChanging(int? value);
        partial void OnDefaultPostingTypeChanged();
        partial void OnDimConfIdChanging(int? value);
        partial void OnDimConfIdChanged();
        partial void OnDimNotAllowedChanging(long? value);
        partial void OnDimNotAllowedChanged();
        partial void OnDimRequeredChanging(long? value);
        partial void OnDimRequeredChanged();
        partial void OnExtAccNoChanging(string value);
        partial void OnExtAccNoChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnIsReportingGroupChanging(bool value);
        partial void OnIsReportingGroupChanged();
        partial void OnLineNumChanging(int? value);
        partial void OnLineNumChanged();
        partial void OnLineStyleChanging(int? value);
        partial void OnLineStyleChanged();
        partial void OnRepGrpId1Changing(int? value);
        partial void OnRepGrpId1Changed();
        partial void OnRepGrpId2Changing(int? value);
        partial void OnRepGrpId2Changed();
        partial void OnRepGrpId3Changing(int? value);
        partial void OnRepGrpId3Changed();
        partial void OnRepGrpId4Changing(int? value);
        partial void OnRepGrpId4Changed();
        partial void OnRepGrpId5Changing(int? value);
        partial void OnRepGrpId5Changed();
        partial void OnReportIndentationChanging(int? value);
        partial void OnReportIndentationChanged();
        partial void OnReportLineFeedChanging(int? value);
        partial void OnReportLineFeedChanged();
        partial void OnReportPageBreakChanging(bool value);
        partial void OnReportPageBreakChanged();
        partial void OnRespEmpIdChanging(int? value);
        partial void OnRespEmpIdChanged();
        partial void OnSumFromChanging(int? value);
        partial void OnSumFromChanged();
        partial void OnSumSpecChanging(string value);
        partial void OnSumSpecChanged();
        partial void OnTmpIdChanging(int? value);
        partial void OnTmpIdChanged();
        partial void OnUpdateDateChanging(DateTime? value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateResIdChanged();

        #endregion

        /// <summary>
        /// The constructor sets nothing, so every field starts at its type default: null strings, 0
        /// ints, false bools and null nullables. AccDesc and AccNo therefore start null and do not
        /// meet their Required rule until they are assigned.
        /// </summary>
        public FinAccount()
        {
        }

        /// <summary>
        /// ValidateProperty in the setter applies Required and StringLength(200). A null, empty or
        /// whitespace-only string fails Required, and a 201-character string fails the length rule.
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as loaded and sends it back on
        /// update, so the server can compare it with what it holds.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(200)]
        [Required]
        [DataMember()]
        public string AccDesc
        {
            // The getter returns the field directly, with no side effects or validation, so
            // reading never fires events.
            get
            {
                return this._accDesc;
            }
            set
            {
                // Strings compare by value, so assigning an equal string does nothing and no hook
                // or event fires. Null and "" count as different values.
                if ((this._accDesc != value))
                {
                    // The order matters. The Changing hook sees the value first, and
                    // RaiseDataMemberChanging tells the entity an edit is starting before anything
                    // is altered. ValidateProperty then checks the attributes against the new
                    // value, and only after that is the field written.
                    this.OnAccDescChanging(value);
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // RaiseDataMemberChanged comes after the write, so listeners reading the
                    // property see the new value. The Changed hook runs last and also sees the
                    // stored value.
                    this.RaiseDataMemberChanged("AccDesc");
                    this.OnAccDescChanged();
                }
            }
        }
        
        /// <summary>
        /// Key makes this property the entity's identity, and DatabaseGenerated(Identity) says the
        /// store assigns it. Editable(false, AllowInitialValue=true) allows it to be set only as an
        /// initial value, not edited afterwards.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The change test is a plain int comparison, so setting the same key again does
                // nothing.
                if ((this._accId != value))
                {
                    // This is the only setter here that skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and calls RaisePropertyChanged instead. Assigning the
                    // key therefore notifies bindings without going through the data-member change
                    // path that the other columns use.
                    this.OnAccIdChanging(value);
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required, and at most 50 characters. Together with AccDesc it makes up the ToString
        /// label, so a change here also changes how the entity displays.
        /// </summary>
        [StringLength(50)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.OnAccNoChanging(value);
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// AccType is a plain int, so its default 0 cannot be told apart from an explicit 0. No
        /// range attribute limits its values here.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    this.OnAccTypeChanging(value);
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                    this.OnAccTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// ActVatId, DefaultPostingType, DimConfId, LineNum, LineStyle, the RepGrpId properties,
        /// ReportIndentation, ReportLineFeed, RespEmpId, SumFrom, TmpId and UpdateResId all share
        /// this nullable setter shape.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                // Both tests are needed because GetValueOrDefault turns null into 0. For null to
                // 0, the first test sees 0 == 0, but HasValue (false vs true) still flags a
                // change. For 5 to 5, both tests agree and nothing fires.
                if ((this._actVatId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._actVatId.HasValue != value.HasValue))
                {
                    this.OnActVatIdChanging(value);
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                    this.OnActVatIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A bool setter fires only on an actual flip. Setting true twice in a row raises one set
        /// of notifications, not two.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool AllowVendInv
        {
            get
            {
                return this._allowVendInv;
            }
            set
            {
                if ((this._allowVendInv != value))
                {
                    this.OnAllowVendInvChanging(value);
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                    this.OnAllowVendInvChanged();
                }
            }
        }
        
        /// <summary>
        /// Automatic follows the same bool pattern as AllowVendInv, with its own hooks and
        /// concurrency round-trip.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool Automatic
        {
            get
            {
                return this._automatic;
            }
            set
            {
                if ((this._automatic != value))
                {
                    this.OnAutomaticChanging(value);
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                    this.OnAutomaticChanged();
                }
            }
        }
        
        /// <summary>
        /// The five Cd properties have identical setters and attributes. A change to any one of
        /// them takes the same path and is round-tripped for concurrency in the same way.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Cd1
        {
            get
            {
                return this._cd1;
            }
            set
            {
                if ((this._cd1 != value))
                {
                    this.OnCd1Changing(value);
                    this.RaiseDataMemberChanging("Cd1");
                    this.ValidateProperty("Cd1", value);
                    this._cd1 = value;
                    this.RaiseDataMemberChanged("Cd1");
                    this.OnCd1Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Cd2
        {
            get
            {
                return this._cd2;
            }
            set
            {
                if ((this._cd2 != value))
                {
                    this.OnCd2Changing(value);
                    this.RaiseDataMemberChanging("Cd2");
                    this.ValidateProperty("Cd2", value);
                    this._cd2 = value;
                    this.RaiseDataMemberChanged("Cd2");
                    this.OnCd2Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Cd3
        {
            get
            {
                return this._cd3;
            }
            set
            {
                if ((this._cd3 != value))
                {
                    this.OnCd3Changing(value);
                    this.RaiseDataMemberChanging("Cd3");
                    this.ValidateProperty("Cd3", value);
                    this._cd3 = value;
                    this.RaiseDataMemberChanged("Cd3");
                    this.OnCd3Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Cd4
        {
            get
            {
                return this._cd4;
            }
            set
            {
                if ((this._cd4 != value))
                {
                    this.OnCd4Changing(value);
                    this.RaiseDataMemberChanging("Cd4");
                    this.ValidateProperty("Cd4", value);
                    this._cd4 = value;
                    this.RaiseDataMemberChanged("Cd4");
                    this.OnCd4Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Cd5
        {
            get
            {
                return this._cd5;
            }
            set
            {
                if ((this._cd5 != value))
                {
                    this.OnCd5Changing(value);
                    this.RaiseDataMemberChanging("Cd5");
                    this.ValidateProperty("Cd5", value);
                    this._cd5 = value;
                    this.RaiseDataMemberChanged("Cd5");
                    this.OnCd5Changed();
                }
            }
        }
        
        /// <summary>
        /// Comment is the only property here with RoundtripOriginal but no ConcurrencyCheck. Its
        /// loaded value is still sent back, but it is not marked as a concurrency field.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// CompId is a non-nullable int, so a new instance holds 0 here until it is set. Like most
        /// columns, it is round-tripped and marked ConcurrencyCheck.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DefaultPostingType uses the same null-aware test as ActVatId, so null and 0 are distinct
        /// values here.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> DefaultPostingType
        {
            get
            {
                return this._defaultPostingType;
            }
            set
            {
                if ((this._defaultPostingType.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._defaultPostingType.HasValue != value.HasValue))
                {
                    this.OnDefaultPostingTypeChanging(value);
                    this.RaiseDataMemberChanging("DefaultPostingType");
                    this.ValidateProperty("DefaultPostingType", value);
                    this._defaultPostingType = value;
                    this.RaiseDataMemberChanged("DefaultPostingType");
                    this.OnDefaultPostingTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// DimConfId changes only when the value or its null state differs; going from null to 0
        /// fires the full notification sequence.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> DimConfId
        {
            get
            {
                return this._dimConfId;
            }
            set
            {
                if ((this._dimConfId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimConfId.HasValue != value.HasValue))
                {
                    this.OnDimConfIdChanging(value);
                    this.RaiseDataMemberChanging("DimConfId");
                    this.ValidateProperty("DimConfId", value);
                    this._dimConfId = value;
                    this.RaiseDataMemberChanged("DimConfId");
                    this.OnDimConfIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DimNotAllowed applies the same two-part test to long values. For example, going from 3L
        /// to null gives 3 vs 0 on the value test and fires.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<long> DimNotAllowed
        {
            get
            {
                return this._dimNotAllowed;
            }
            set
            {
                if ((this._dimNotAllowed.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimNotAllowed.HasValue != value.HasValue))
                {
                    this.OnDimNotAllowedChanging(value);
                    this.RaiseDataMemberChanging("DimNotAllowed");
                    this.ValidateProperty("DimNotAllowed", value);
                    this._dimNotAllowed = value;
                    this.RaiseDataMemberChanged("DimNotAllowed");
                    this.OnDimNotAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// DimRequered is spelled as it stands; its change notifications use the name
        /// "DimRequered", so any binding or hook must use that exact spelling.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<long> DimRequered
        {
            get
            {
                return this._dimRequered;
            }
            set
            {
                if ((this._dimRequered.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimRequered.HasValue != value.HasValue))
                {
                    this.OnDimRequeredChanging(value);
                    this.RaiseDataMemberChanging("DimRequered");
                    this.ValidateProperty("DimRequered", value);
                    this._dimRequered = value;
                    this.RaiseDataMemberChanged("DimRequered");
                    this.OnDimRequeredChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) caps the length, but there is no Required rule, so null and empty
        /// values pass validation.
        /// </summary>
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ExtAccNo
        {
            get
            {
                return this._extAccNo;
            }
            set
            {
                if ((this._extAccNo != value))
                {
                    this.OnExtAccNoChanging(value);
                    this.RaiseDataMemberChanging("ExtAccNo");
                    this.ValidateProperty("ExtAccNo", value);
                    this._extAccNo = value;
                    this.RaiseDataMemberChanged("ExtAccNo");
                    this.OnExtAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// IsBlocked is a plain bool with the standard flip-only setter, round-tripped for
        /// concurrency.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// IsReportingGroup is a bool using the same flip-only change test and notification order
        /// as the other bool properties.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsReportingGroup
        {
            get
            {
                return this._isReportingGroup;
            }
            set
            {
                if ((this._isReportingGroup != value))
                {
                    this.OnIsReportingGroupChanging(value);
                    this.RaiseDataMemberChanging("IsReportingGroup");
                    this.ValidateProperty("IsReportingGroup", value);
                    this._isReportingGroup = value;
                    this.RaiseDataMemberChanged("IsReportingGroup");
                    this.OnIsReportingGroupChanged();
                }
            }
        }
        
        /// <summary>
        /// LineNum is nullable, so clearing it to null is a real change even when the old value was
        /// 0.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._lineNum.HasValue != value.HasValue))
                {
                    this.OnLineNumChanging(value);
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                    this.OnLineNumChanged();
                }
            }
        }
        
        /// <summary>
        /// LineStyle follows the same nullable setter as LineNum.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> LineStyle
        {
            get
            {
                return this._lineStyle;
            }
            set
            {
                if ((this._lineStyle.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._lineStyle.HasValue != value.HasValue))
                {
                    this.OnLineStyleChanging(value);
                    this.RaiseDataMemberChanging("LineStyle");
                    this.ValidateProperty("LineStyle", value);
                    this._lineStyle = value;
                    this.RaiseDataMemberChanged("LineStyle");
                    this.OnLineStyleChanged();
                }
            }
        }
        
        /// <summary>
        /// RepGrpId1 through RepGrpId5 are five parallel nullable ints with identical setters. Each
        /// is tracked, validated and round-tripped on its own, so changing one does not touch the
        /// others.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RepGrpId1
        {
            get
            {
                return this._repGrpId1;
            }
            set
            {
                if ((this._repGrpId1.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._repGrpId1.HasValue != value.HasValue))
                {
                    this.OnRepGrpId1Changing(value);
                    this.RaiseDataMemberChanging("RepGrpId1");
                    this.ValidateProperty("RepGrpId1", value);
                    this._repGrpId1 = value;
                    this.RaiseDataMemberChanged("RepGrpId1");
                    this.OnRepGrpId1Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RepGrpId2
        {
            get
            {
                return this._repGrpId2;
            }
            set
            {
                if ((this._repGrpId2.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._repGrpId2.HasValue != value.HasValue))
                {
                    this.OnRepGrpId2Changing(value);
                    this.RaiseDataMemberChanging("RepGrpId2");
                    this.ValidateProperty("RepGrpId2", value);
                    this._repGrpId2 = value;
                    this.RaiseDataMemberChanged("RepGrpId2");
                    this.OnRepGrpId2Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RepGrpId3
        {
            get
            {
                return this._repGrpId3;
            }
            set
            {
                if ((this._repGrpId3.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._repGrpId3.HasValue != value.HasValue))
                {
                    this.OnRepGrpId3Changing(value);
                    this.RaiseDataMemberChanging("RepGrpId3");
                    this.ValidateProperty("RepGrpId3", value);
                    this._repGrpId3 = value;
                    this.RaiseDataMemberChanged("RepGrpId3");
                    this.OnRepGrpId3Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RepGrpId4
        {
            get
            {
                return this._repGrpId4;
            }
            set
            {
                if ((this._repGrpId4.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._repGrpId4.HasValue != value.HasValue))
                {
                    this.OnRepGrpId4Changing(value);
                    this.RaiseDataMemberChanging("RepGrpId4");
                    this.ValidateProperty("RepGrpId4", value);
                    this._repGrpId4 = value;
                    this.RaiseDataMemberChanged("RepGrpId4");
                    this.OnRepGrpId4Changed();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RepGrpId5
        {
            get
            {
                return this._repGrpId5;
            }
            set
            {
                if ((this._repGrpId5.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._repGrpId5.HasValue != value.HasValue))
                {
                    this.OnRepGrpId5Changing(value);
                    this.RaiseDataMemberChanging("RepGrpId5");
                    this.ValidateProperty("RepGrpId5", value);
                    this._repGrpId5 = value;
                    this.RaiseDataMemberChanged("RepGrpId5");
                    this.OnRepGrpId5Changed();
                }
            }
        }
        
        /// <summary>
        /// ReportIndentation is nullable, so null means unset rather than zero. Neither
        /// ReportIndentation nor ReportLineFeed declares a range rule.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> ReportIndentation
        {
            get
            {
                return this._reportIndentation;
            }
            set
            {
                if ((this._reportIndentation.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._reportIndentation.HasValue != value.HasValue))
                {
                    this.OnReportIndentationChanging(value);
                    this.RaiseDataMemberChanging("ReportIndentation");
                    this.ValidateProperty("ReportIndentation", value);
                    this._reportIndentation = value;
                    this.RaiseDataMemberChanged("ReportIndentation");
                    this.OnReportIndentationChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> ReportLineFeed
        {
            get
            {
                return this._reportLineFeed;
            }
            set
            {
                if ((this._reportLineFeed.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._reportLineFeed.HasValue != value.HasValue))
                {
                    this.OnReportLineFeedChanging(value);
                    this.RaiseDataMemberChanging("ReportLineFeed");
                    this.ValidateProperty("ReportLineFeed", value);
                    this._reportLineFeed = value;
                    this.RaiseDataMemberChanged("ReportLineFeed");
                    this.OnReportLineFeedChanged();
                }
            }
        }
        
        /// <summary>
        /// ReportPageBreak is the only bool among the report-layout properties; the others are
        /// nullable ints.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool ReportPageBreak
        {
            get
            {
                return this._reportPageBreak;
            }
            set
            {
                if ((this._reportPageBreak != value))
                {
                    this.OnReportPageBreakChanging(value);
                    this.RaiseDataMemberChanging("ReportPageBreak");
                    this.ValidateProperty("ReportPageBreak", value);
                    this._reportPageBreak = value;
                    this.RaiseDataMemberChanged("ReportPageBreak");
                    this.OnReportPageBreakChanged();
                }
            }
        }
        
        /// <summary>
        /// RespEmpId uses the standard nullable setter, and null is kept distinct from 0.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._respEmpId.HasValue != value.HasValue))
                {
                    this.OnRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                    this.OnRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// SumFrom is nullable, and SumSpec below is a bounded string.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> SumFrom
        {
            get
            {
                return this._sumFrom;
            }
            set
            {
                if ((this._sumFrom.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._sumFrom.HasValue != value.HasValue))
                {
                    this.OnSumFromChanging(value);
                    this.RaiseDataMemberChanging("SumFrom");
                    this.ValidateProperty("SumFrom", value);
                    this._sumFrom = value;
                    this.RaiseDataMemberChanged("SumFrom");
                    this.OnSumFromChanged();
                }
            }
        }
        
        /// <summary>
        /// At 1024 characters, this is the largest length limit in the class. It is not Required,
        /// so null passes.
        /// </summary>
        [StringLength(1024)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SumSpec
        {
            get
            {
                return this._sumSpec;
            }
            set
            {
                if ((this._sumSpec != value))
                {
                    this.OnSumSpecChanging(value);
                    this.RaiseDataMemberChanging("SumSpec");
                    this.ValidateProperty("SumSpec", value);
                    this._sumSpec = value;
                    this.RaiseDataMemberChanged("SumSpec");
                    this.OnSumSpecChanged();
                }
            }
        }
        
        /// <summary>
        /// TmpId is nullable and marked ConcurrencyCheck like most columns, so its loaded value is
        /// sent back on update.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._tmpId.HasValue != value.HasValue))
                {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateDate, like the other round-tripped columns, sends its loaded value back on update.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Lifted != on DateTime? is true when exactly one side is null, or when both have
                // values that differ. This is the same rule the GetValueOrDefault/HasValue pair
                // applies elsewhere.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateResId is the last data member. It uses the standard nullable setter and
        /// concurrency attributes.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._updateResId.HasValue != value.HasValue))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }

        /// <summary>
        /// The framework calls this to identify the entity. It returns the AccId field boxed as
        /// object, so two instances with equal AccId have equal identities, including new instances
        /// that are both still at 0.
        /// </summary>
        public override object GetIdentity()
        {
            // This reads the field rather than the property. The result is the same because the
            // getter has no side effects.
            return this._accId;
        }

        /// <summary>
        /// Builds a label for display in lists and bindings.
        /// </summary>
        public override string ToString()
        {
            // Concatenation treats null as empty, so the " - " separator is always present. For
            // example, AccNo "1000" with a null AccDesc gives "1000 - ", and both null gives " -
            // ".
            return AccNo + " - " + AccDesc;
        }
    }
}
