/*
 * Defines a client-side entity holding one flat record: identifiers, amounts, currency fields,
 * period and voucher fields, and two numbered series of nullable ids and text values. It derives
 * from the domain-services client Entity base class and is serialized as a data contract under the
 * namespace on its attribute. Each data-member setter runs the same order: compare with the stored
 * field, call a partial Changing hook, announce the change to the base class, validate, store,
 * announce completion, then call a partial Changed hook. PostId is the key; GetIdentity returns
 * it, and its setter skips the base-class data-member change calls.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    /// <summary>
    /// FinPostingDimensionText 的客户端代理类型表示。
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.AccountChart")]
    public sealed partial class FinPostingDimensionText : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// AccDesc 属性的私有字段值。
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// AccId 属性的私有字段值。
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// AccNo 属性的私有字段值。
        /// </summary>
        private string _accNo;
        
        /// <summary>
        /// Amount 属性的私有字段值。
        /// </summary>
        private decimal _amount;
        
        /// <summary>
        /// AmountCr 属性的私有字段值。
        /// </summary>
        private decimal? _amountCr;
        
        /// <summary>
        /// AmountCurr 属性的私有字段值。
        /// </summary>
        private decimal _amountCurr;
        
        /// <summary>
        /// AmountDb 属性的私有字段值。
        /// </summary>
        private decimal? _amountDb;
        
        /// <summary>
        /// CompId 属性的私有字段值。
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// CurrencyCode 属性的私有字段值。
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// CurrencyID 属性的私有字段值。
        /// </summary>
        private int _currencyID;
        
        /// <summary>
        /// CurrencyName 属性的私有字段值。
        /// </summary>
        private string _currencyName;
        
        /// <summary>
        /// DimDtlId1 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId1;
        
        /// <summary>
        /// DimDtlId10 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId10;
        
        /// <summary>
        /// DimDtlId11 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId11;
        
        /// <summary>
        /// DimDtlId12 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId12;
        
        /// <summary>
        /// DimDtlId13 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId13;
        
        /// <summary>
        /// DimDtlId14 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId14;
        
        /// <summary>
        /// DimDtlId15 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId15;
        
        /// <summary>
        /// DimDtlId16 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId16;
        
        /// <summary>
        /// DimDtlId17 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId17;
        
        /// <summary>
        /// DimDtlId18 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId18;
        
        /// <summary>
        /// DimDtlId19 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId19;
        
        /// <summary>
        /// DimDtlId2 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId2;
        
        /// <summary>
        /// DimDtlId20 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId20;
        
        /// <summary>
        /// DimDtlId21 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId21;
        
        /// <summary>
        /// DimDtlId22 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId22;
        
        /// <summary>
        /// DimDtlId23 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId23;
        
        /// <summary>
        /// DimDtlId25 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId25;
        
        /// <summary>
        /// DimDtlId26 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId26;
        
        /// <summary>
        /// DimDtlId27 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId27;
        
        /// <summary>
        /// DimDtlId28 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId28;
        
        /// <summary>
        /// DimDtlId29 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId29;
        
        /// <summary>
        /// DimDtlId3 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId3;
        
        /// <summary>
        /// DimDtlId30 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId30;
        
        /// <summary>
        /// DimDtlId31 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId31;
        
        /// <summary>
        /// DimDtlId32 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId32;
        
        /// <summary>
        /// DimDtlId33 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId33;
        
        /// <summary>
        /// DimDtlId34 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId34;
        
        /// <summary>
        /// DimDtlId35 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId35;
        
        /// <summary>
        /// DimDtlId4 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId4;
        
        /// <summary>
        /// DimDtlId5 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId5;
        
        /// <summary>
        /// DimDtlId6 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId6;
        
        /// <summary>
        /// DimDtlId7 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId7;
        
        /// <summary>
        /// DimDtlId8 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId8;
        
        /// <summary>
        /// DimDtlId9 属性的私有字段值。
        /// </summary>
        private int? _dimDtlId9;
        
        /// <summary>
        /// DimDtlText1 属性的私有字段值。
        /// </summary>
        private string _dimDtlText1;
        
        /// <summary>
        /// DimDtlText10 属性的私有字段值。
        /// </summary>
        private string _dimDtlText10;
        
        /// <summary>
        /// DimDtlText11 属性的私有字段值。
        /// </summary>
        private string _dimDtlText11;
        
        /// <summary>
        /// DimDtlText12 属性的私有字段值。
        /// </summary>
        private string _dimDtlText12;
        
        /// <summary>
        /// DimDtlText13 属性的私有字段值。
        /// </summary>
        private string _dimDtlText13;
        
        /// <summary>
        /// DimDtlText14 属性的私有字段值。
        /// </summary>
        private string _dimDtlText14;
        
        /// <summary>
        /// DimDtlText15 属性的私有字段值。
        /// </summary>
        private string _dimDtlText15;
        
        /// <summary>
        /// DimDtlText16 属性的私有字段值。
        /// </summary>
        private string _dimDtlText16;
        
        /// <summary>
        /// DimDtlText17 属性的私有字段值。
        /// </summary>
        private string _dimDtlText17;
        
        /// <summary>
        /// DimDtlText18 属性的私有字段值。
        /// </summary>
        private string _dimDtlText18;
        
        /// <summary>
        /// DimDtlText19 属性的私有字段值。
        /// </summary>
        private string _dimDtlText19;
        
        /// <summary>
        /// DimDtlText2 属性的私有字段值。
        /// </summary>
        private string _dimDtlText2;
        
        /// <summary>
        /// DimDtlText20 属性的私有字段值。
        /// </summary>
        private string _dimDtlText20;
        
        /// <summary>
        /// DimDtlText21 属性的私有字段值。
        /// </summary>
        private string _dimDtlText21;
        
        /// <summary>
        /// DimDtlText22 属性的私有字段值。
        /// </summary>
        private string _dimDtlText22;
        
        /// <summary>
        /// DimDtlText24 属性的私有字段值。
        /// </summary>
        private string _dimDtlText24;
        
        /// <summary>
        /// DimDtlText25 属性的私有字段值。
        /// </summary>
        private string _dimDtlText25;
        
        /// <summary>
        /// DimDtlText26 属性的私有字段值。
        /// </summary>
        private string _dimDtlText26;
        
        /// <summary>
        /// DimDtlText27 属性的私有字段值。
        /// </summary>
        private string _dimDtlText27;
        
        /// <summary>
        /// DimDtlText28 属性的私有字段值。
        /// </summary>
        private string _dimDtlText28;
        
        /// <summary>
        /// DimDtlText29 属性的私有字段值。
        /// </summary>
        private string _dimDtlText29;
        
        /// <summary>
        /// DimDtlText3 属性的私有字段值。
        /// </summary>
        private string _dimDtlText3;
        
        /// <summary>
        /// DimDtlText30 属性的私有字段值。
        /// </summary>
        private string _dimDtlText30;
        
        /// <summary>
        /// DimDtlText31 属性的私有字段值。
        /// </summary>
        private string _dimDtlText31;
        
        /// <summary>
        /// DimDtlText32 属性的私有字段值。
        /// </summary>
        private string _dimDtlText32;
        
        /// <summary>
        /// DimDtlText33 属性的私有字段值。
        /// </summary>
        private string _dimDtlText33;
        
        /// <summary>
        /// DimDtlText34 属性的私有字段值。
        /// </summary>
        private string _dimDtlText34;
        
        /// <summary>
        /// DimDtlText35 属性的私有字段值。
        /// </summary>
        private string _dimDtlText35;
        
        /// <summary>
        /// DimDtlText4 属性的私有字段值。
        /// </summary>
        private string _dimDtlText4;
        
        /// <summary>
        /// DimDtlText5 属性的私有字段值。
        /// </summary>
        private string _dimDtlText5;
        
        /// <summary>
        /// DimDtlText6 属性的私有字段值。
        /// </summary>
        private string _dimDtlText6;
        
        /// <summary>
        /// DimDtlText7 属性的私有字段值。
        /// </summary>
        private string _dimDtlText7;
        
        /// <summary>
        /// DimDtlText8 属性的私有字段值。
        /// </summary>
        private string _dimDtlText8;
        
        /// <summary>
        /// DimDtlText9 属性的私有字段值。
        /// </summary>
        private string _dimDtlText9;
        
        /// <summary>
        /// EmpId 属性的私有字段值。
        /// </summary>
        private int? _empId;
        
        /// <summary>
        /// EmpName 属性的私有字段值。
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// FinPeriodId 属性的私有字段值。
        /// </summary>
        private int _finPeriodId;
        
        /// <summary>
        /// FinPeriodNo 属性的私有字段值。
        /// </summary>
        private int _finPeriodNo;
        
        /// <summary>
        /// FinYearNo 属性的私有字段值。
        /// </summary>
        private string _finYearNo;
        
        /// <summary>
        /// JournNo 属性的私有字段值。
        /// </summary>
        private int _journNo;
        
        /// <summary>
        /// PostDate 属性的私有字段值。
        /// </summary>
        private System.DateTime _postDate;
        
        /// <summary>
        /// PostId 属性的私有字段值。
        /// </summary>
        private int _postId;
        
        /// <summary>
        /// RefId 属性的私有字段值。
        /// </summary>
        private int _refId;
        
        /// <summary>
        /// RefType 属性的私有字段值。
        /// </summary>
        private int _refType;
        
        /// <summary>
        /// RefTypeDescr 属性的私有字段值。
        /// </summary>
        private string _refTypeDescr;
        
        /// <summary>
        /// RegDate 属性的私有字段值。
        /// </summary>
        private System.DateTime _regDate;
        
        /// <summary>
        /// Txt 属性的私有字段值。
        /// </summary>
        private string _txt;
        
        /// <summary>
        /// VatRefAmt 属性的私有字段值。
        /// </summary>
        private decimal? _vatRefAmt;
        
        /// <summary>
        /// VouchDate 属性的私有字段值。
        /// </summary>
        private System.DateTime _vouchDate;
        
        /// <summary>
        /// VouchNo 属性的私有字段值。
        /// </summary>
        private string _vouchNo;
        
        /// <summary>
        /// 初始化 FinPostingDimensionText 类的新实例。
        /// </summary>
        public FinPostingDimensionText() {
            // Runs after every field holds its type default: null for each string and nullable
            // member, 0 for int and decimal members, and DateTime.MinValue for the three dates.
            // OnCreated is the only hook here. If no other part of this partial class supplies a
            // body, the language removes the call entirely, so construction does nothing beyond
            // the base Entity constructor. No setter runs during construction, so none of the
            // Changing or Changed hooks fire for these defaults.
            this.OnCreated();
        }
        
        /// <summary>
        /// This attribute set recurs on nearly every member. DataMember puts the property in the
        /// serialized contract, and without an Order the data contract serializer sorts members by
        /// name, so declaration order has no effect on the wire. ConcurrencyCheck puts the value
        /// into optimistic concurrency comparison, and RoundtripOriginal asks for its original
        /// value to travel back with updates. StringLength(200) caps AccDesc at 200 characters. A
        /// 201-character assignment is reported by ValidateProperty, while null passes because the
        /// length rule ignores null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string AccDesc {
            // While OnAccDescChanging and validation run, this getter still returns the old value.
            // The new value appears only after the assignment further down, because the getter
            // reads the field directly with no conversion or notification.
            get {
                return this._accDesc;
            }
            set {
                // String != compares contents, not references. Assigning an equal string held in a
                // different instance therefore does nothing: no hooks, no notifications, no
                // validation. Null and the empty string differ, so switching between them goes
                // through the full sequence.
                if ((this._accDesc != value)) {
                    // The Changing hook gets the incoming value while the field still holds the
                    // old one. This is the only point in the sequence where both are visible. It
                    // runs before validation, so it can see a value that will still be rejected.
                    this.OnAccDescChanging(value);
                    // Tells the Entity base class that a data member is about to change. Calling
                    // it before the field is written gives the base class the chance to record the
                    // pre-edit state for change tracking. Moving it below the assignment would let
                    // the new value reach that record.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Checks the incoming value against this property's annotations, here the
                    // 200-character limit. The property is named by a string, which must match the
                    // property name exactly because the annotations are looked up by that name. It
                    // runs before the assignment, so an exception thrown here leaves the field
                    // unchanged.
                    this.ValidateProperty("AccDesc", value);
                    // This is the only write to the backing field. Writing _accDesc directly
                    // anywhere else would skip validation, change tracking and notifications.
                    this._accDesc = value;
                    // Completes the pair started by RaiseDataMemberChanging: the base class raises
                    // property-changed for AccDesc and updates its change tracking. Listeners
                    // reading AccDesc from here on see the new value.
                    this.RaiseDataMemberChanged("AccDesc");
                    // Runs last, after listeners have been notified. A side effect here, such as
                    // setting another property, starts that property's own separate change
                    // sequence rather than joining this one.
                    this.OnAccDescChanged();
                }
            }
        }
        
        /// <summary>
        /// An int member with the common attributes but no length or required rule, so no declared
        /// annotation can reject a value here. A fresh instance holds 0 until a value is assigned
        /// or deserialized.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // Plain int inequality. Setting AccId from 0 to 0 on a fresh instance is skipped,
                // so to change tracking an explicit zero looks the same as the default.
                if ((this._accId != value)) {
                    this.OnAccIdChanging(value);
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by StringLength. A 50-character value passes, and a
        /// 51-character value is reported by ValidateProperty before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                // Uses the same content comparison as AccDesc. Only a different string, or a
                // switch between null and a string, starts the sequence below.
                if ((this._accNo != value)) {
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
        /// A non-nullable decimal that defaults to 0. Unlike AmountCr and AmountDb it cannot hold
        /// null, so a missing value cannot be told apart from zero.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal inequality compares numeric value and ignores scale. Replacing 10.5m
                // with 10.50m counts as no change, so the stored value keeps one decimal place and
                // no notification fires.
                if ((this._amount != value)) {
                    this.OnAmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    // Stores the incoming decimal with its own scale. Setting 10.5m over 0 stores
                    // 10.5m, and a later 10.50m is then skipped by the test above.
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal, so null and 0 are distinct values. This matters to anyone summing
        /// this member, because the setter treats a move from null to 0 as a real change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmountCr {
            get {
                return this._amountCr;
            }
            set {
                // This two-part test is nullable inequality: the values differ, or exactly one
                // side has a value. Old null, new 0: 0 equals 0, but HasValue is false against
                // true, so the change goes through. Old 5, new 5: both parts are false and nothing
                // happens. Old 5, new null: 5 against 0 differs, so the change goes through.
                if (((this._amountCr.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._amountCr.HasValue != value.HasValue))) {
                    this.OnAmountCrChanging(value);
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    // A null is stored as null, and the getter returns it unchanged. Code that
                    // sums this member must handle null explicitly.
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                    this.OnAmountCrChanged();
                }
            }
        }
        
        /// <summary>
        /// A non-nullable decimal, 0 by default, with the same attributes as Amount. The setter
        /// touches only AmountCurr; each member runs its own independent change sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal AmountCurr {
            get {
                return this._amountCurr;
            }
            set {
                // As with Amount, 3m and 3.000m compare equal, so a difference in scale alone is
                // never stored or announced.
                if ((this._amountCurr != value)) {
                    this.OnAmountCurrChanging(value);
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                    this.OnAmountCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Same shape as AmountCr: a nullable decimal, null by default, with null kept distinct
        /// from zero.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmountDb {
            get {
                return this._amountDb;
            }
            set {
                // Old 12.5, new 12.50: the GetValueOrDefault results are equal and HasValue
                // matches, so both parts are false and 12.5 stays. Nullable decimals ignore scale
                // differences just as plain ones do.
                if (((this._amountDb.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._amountDb.HasValue != value.HasValue))) {
                    this.OnAmountDbChanging(value);
                    this.RaiseDataMemberChanging("AmountDb");
                    this.ValidateProperty("AmountDb", value);
                    this._amountDb = value;
                    this.RaiseDataMemberChanged("AmountDb");
                    this.OnAmountDbChanged();
                }
            }
        }
        
        /// <summary>
        /// An int with no validation annotation, 0 by default. Like the other members it is marked
        /// for concurrency checking, so its original value is tracked alongside the current one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    // Stored only after validation has returned. Until then the getter keeps
                    // returning the previous CompId.
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The tightest string limit in the class. StringLength(10) accepts up to ten characters,
        /// and an eleven-character code is reported by ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // Assigning the empty string over null counts as a change and passes the length
                // rule, which bounds only the maximum. Only equal content suppresses the sequence.
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    // Stores the string as given, with no trimming or case change. "abc" and "ABC"
                    // are different values, and switching between them is a change.
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// An int, 0 by default, compared with plain inequality. The literal "CurrencyID" passed to
        /// each base-class call must keep this exact casing to match the property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The only string member without a StringLength annotation, so validation puts no length
        /// bound on CurrencyName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    // Stores the new value even when it is null. No Required rule applies to this
                    // member, so null is a valid state.
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The first member of the numbered nullable int series. Each member has its own field,
        /// hooks and property-name string. None carries a value-constraining annotation, so any int
        /// or null is passed to storage.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId1 {
            get {
                return this._dimDtlId1;
            }
            set {
                // Old 7, new null: 7 against 0 differs, so the change proceeds and the field
                // becomes null. Old null, new null: 0 against 0 and false against false, so
                // nothing happens.
                if (((this._dimDtlId1.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId1.HasValue != value.HasValue))) {
                    this.OnDimDtlId1Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId1");
                    this.ValidateProperty("DimDtlId1", value);
                    this._dimDtlId1 = value;
                    this.RaiseDataMemberChanged("DimDtlId1");
                    this.OnDimDtlId1Changed();
                }
            }
        }
        
        /// <summary>
        /// Comes right after DimDtlId1 because the series is ordered by name, which puts 10 before
        /// 2. This string order, not numeric order, holds for both numbered series.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId10 {
            get {
                return this._dimDtlId10;
            }
            set {
                if (((this._dimDtlId10.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId10.HasValue != value.HasValue))) {
                    // OnDimDtlId10Changing receives an int?, so it gets null when the member is
                    // being cleared. Any body supplied for it must handle that case.
                    this.OnDimDtlId10Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId10");
                    this.ValidateProperty("DimDtlId10", value);
                    this._dimDtlId10 = value;
                    this.RaiseDataMemberChanged("DimDtlId10");
                    this.OnDimDtlId10Changed();
                }
            }
        }
        
        /// <summary>
        /// The string "DimDtlId11" appears three times in this setter. Each occurrence must name
        /// this property, or the announcements and validation would refer to a different member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId11 {
            get {
                return this._dimDtlId11;
            }
            set {
                if (((this._dimDtlId11.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId11.HasValue != value.HasValue))) {
                    this.OnDimDtlId11Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId11");
                    this.ValidateProperty("DimDtlId11", value);
                    this._dimDtlId11 = value;
                    this.RaiseDataMemberChanged("DimDtlId11");
                    this.OnDimDtlId11Changed();
                }
            }
        }
        
        /// <summary>
        /// Behaves like the rest of the series. Only a change in value, or in whether a value is
        /// present, runs the hooks and announcements.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId12 {
            get {
                return this._dimDtlId12;
            }
            set {
                if (((this._dimDtlId12.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId12.HasValue != value.HasValue))) {
                    this.OnDimDtlId12Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId12");
                    this.ValidateProperty("DimDtlId12", value);
                    this._dimDtlId12 = value;
                    this.RaiseDataMemberChanged("DimDtlId12");
                    this.OnDimDtlId12Changed();
                }
            }
        }
        
        /// <summary>
        /// A fresh instance holds null here, not 0. Setting 0 on a new instance is therefore a real
        /// change that runs the full sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId13 {
            get {
                return this._dimDtlId13;
            }
            set {
                if (((this._dimDtlId13.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId13.HasValue != value.HasValue))) {
                    this.OnDimDtlId13Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId13");
                    this.ValidateProperty("DimDtlId13", value);
                    this._dimDtlId13 = value;
                    this.RaiseDataMemberChanged("DimDtlId13");
                    this.OnDimDtlId13Changed();
                }
            }
        }
        
        /// <summary>
        /// The setter touches no other member. Clearing DimDtlId14 to null leaves every DimDtlText
        /// member as it was, so each must be set on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId14 {
            get {
                return this._dimDtlId14;
            }
            set {
                if (((this._dimDtlId14.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId14.HasValue != value.HasValue))) {
                    this.OnDimDtlId14Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId14");
                    this.ValidateProperty("DimDtlId14", value);
                    this._dimDtlId14 = value;
                    this.RaiseDataMemberChanged("DimDtlId14");
                    this.OnDimDtlId14Changed();
                }
            }
        }
        
        /// <summary>
        /// Each assignment that passes the inequality test raises exactly one changing and one
        /// changed announcement. Setting 3 and then the old value again produces two full
        /// sequences; they do not cancel out.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId15 {
            get {
                return this._dimDtlId15;
            }
            set {
                if (((this._dimDtlId15.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId15.HasValue != value.HasValue))) {
                    this.OnDimDtlId15Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId15");
                    this.ValidateProperty("DimDtlId15", value);
                    this._dimDtlId15 = value;
                    this.RaiseDataMemberChanged("DimDtlId15");
                    this.OnDimDtlId15Changed();
                }
            }
        }
        
        /// <summary>
        /// Old -1, new -1: both parts are false and the assignment is skipped. Old -1, new null: -1
        /// against 0 differs, so it proceeds.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId16 {
            get {
                return this._dimDtlId16;
            }
            set {
                if (((this._dimDtlId16.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId16.HasValue != value.HasValue))) {
                    this.OnDimDtlId16Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId16");
                    this.ValidateProperty("DimDtlId16", value);
                    this._dimDtlId16 = value;
                    this.RaiseDataMemberChanged("DimDtlId16");
                    this.OnDimDtlId16Changed();
                }
            }
        }
        
        /// <summary>
        /// Like the rest of the series, this member is marked for concurrency checking with its
        /// original value round-tripped. That holds even while it is null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId17 {
            get {
                return this._dimDtlId17;
            }
            set {
                if (((this._dimDtlId17.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId17.HasValue != value.HasValue))) {
                    this.OnDimDtlId17Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId17");
                    this.ValidateProperty("DimDtlId17", value);
                    this._dimDtlId17 = value;
                    this.RaiseDataMemberChanged("DimDtlId17");
                    this.OnDimDtlId17Changed();
                }
            }
        }
        
        /// <summary>
        /// No range rule applies. Negative ids, zero and int.MaxValue are stored as given, since no
        /// declared annotation constrains the value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId18 {
            get {
                return this._dimDtlId18;
            }
            set {
                if (((this._dimDtlId18.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId18.HasValue != value.HasValue))) {
                    this.OnDimDtlId18Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId18");
                    this.ValidateProperty("DimDtlId18", value);
                    this._dimDtlId18 = value;
                    this.RaiseDataMemberChanged("DimDtlId18");
                    this.OnDimDtlId18Changed();
                }
            }
        }
        
        /// <summary>
        /// The getter returns the stored int?. A caller reading .Value must check HasValue first,
        /// because a fresh instance holds null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId19 {
            get {
                return this._dimDtlId19;
            }
            set {
                if (((this._dimDtlId19.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId19.HasValue != value.HasValue))) {
                    this.OnDimDtlId19Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId19");
                    this.ValidateProperty("DimDtlId19", value);
                    this._dimDtlId19 = value;
                    this.RaiseDataMemberChanged("DimDtlId19");
                    this.OnDimDtlId19Changed();
                }
            }
        }
        
        /// <summary>
        /// Placed after DimDtlId19 by the name ordering. It behaves like DimDtlId1 apart from the
        /// field and names it uses.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId2 {
            get {
                return this._dimDtlId2;
            }
            set {
                if (((this._dimDtlId2.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId2.HasValue != value.HasValue))) {
                    this.OnDimDtlId2Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId2");
                    this.ValidateProperty("DimDtlId2", value);
                    this._dimDtlId2 = value;
                    this.RaiseDataMemberChanged("DimDtlId2");
                    this.OnDimDtlId2Changed();
                }
            }
        }
        
        /// <summary>
        /// Cleared by assigning null. Whenever the field held any value, including 0, that counts
        /// as a change because HasValue differs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId20 {
            get {
                return this._dimDtlId20;
            }
            set {
                if (((this._dimDtlId20.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId20.HasValue != value.HasValue))) {
                    this.OnDimDtlId20Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId20");
                    this.ValidateProperty("DimDtlId20", value);
                    this._dimDtlId20 = value;
                    this.RaiseDataMemberChanged("DimDtlId20");
                    this.OnDimDtlId20Changed();
                }
            }
        }
        
        /// <summary>
        /// Setting the same non-null value twice runs the sequence only the first time. The second
        /// assignment finds equal values and equal HasValue flags.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId21 {
            get {
                return this._dimDtlId21;
            }
            set {
                if (((this._dimDtlId21.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId21.HasValue != value.HasValue))) {
                    this.OnDimDtlId21Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId21");
                    this.ValidateProperty("DimDtlId21", value);
                    this._dimDtlId21 = value;
                    this.RaiseDataMemberChanged("DimDtlId21");
                    this.OnDimDtlId21Changed();
                }
            }
        }
        
        /// <summary>
        /// The Changing hook for this member is declared with int?, matching the property type. A
        /// body supplied for it must keep that signature for this call to bind.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId22 {
            get {
                return this._dimDtlId22;
            }
            set {
                if (((this._dimDtlId22.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId22.HasValue != value.HasValue))) {
                    this.OnDimDtlId22Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId22");
                    this.ValidateProperty("DimDtlId22", value);
                    this._dimDtlId22 = value;
                    this.RaiseDataMemberChanged("DimDtlId22");
                    this.OnDimDtlId22Changed();
                }
            }
        }
        
        /// <summary>
        /// Each numbered member stands alone. Nothing in these setters derives or shifts values
        /// between neighbouring numbers.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId23 {
            get {
                return this._dimDtlId23;
            }
            set {
                if (((this._dimDtlId23.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId23.HasValue != value.HasValue))) {
                    this.OnDimDtlId23Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId23");
                    this.ValidateProperty("DimDtlId23", value);
                    this._dimDtlId23 = value;
                    this.RaiseDataMemberChanged("DimDtlId23");
                    this.OnDimDtlId23Changed();
                }
            }
        }
        
        /// <summary>
        /// A switch between null and a value, or a change of value, runs the full setter sequence.
        /// Any other assignment is ignored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId25 {
            get {
                return this._dimDtlId25;
            }
            set {
                if (((this._dimDtlId25.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId25.HasValue != value.HasValue))) {
                    this.OnDimDtlId25Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId25");
                    this.ValidateProperty("DimDtlId25", value);
                    this._dimDtlId25 = value;
                    this.RaiseDataMemberChanged("DimDtlId25");
                    this.OnDimDtlId25Changed();
                }
            }
        }
        
        /// <summary>
        /// Old 100, new 101: 100 against 101 differs, so OnDimDtlId26Changing sees 101 while the
        /// field still holds 100.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId26 {
            get {
                return this._dimDtlId26;
            }
            set {
                if (((this._dimDtlId26.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId26.HasValue != value.HasValue))) {
                    this.OnDimDtlId26Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId26");
                    this.ValidateProperty("DimDtlId26", value);
                    this._dimDtlId26 = value;
                    this.RaiseDataMemberChanged("DimDtlId26");
                    this.OnDimDtlId26Changed();
                }
            }
        }
        
        /// <summary>
        /// No declared annotation constrains the value. ConcurrencyCheck and RoundtripOriginal only
        /// mark how the value is tracked and sent.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId27 {
            get {
                return this._dimDtlId27;
            }
            set {
                if (((this._dimDtlId27.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId27.HasValue != value.HasValue))) {
                    this.OnDimDtlId27Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId27");
                    this.ValidateProperty("DimDtlId27", value);
                    this._dimDtlId27 = value;
                    this.RaiseDataMemberChanged("DimDtlId27");
                    this.OnDimDtlId27Changed();
                }
            }
        }
        
        /// <summary>
        /// If the Changing hook throws, nothing after it runs. The base class is never told of the
        /// change, and the field keeps its old value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId28 {
            get {
                return this._dimDtlId28;
            }
            set {
                if (((this._dimDtlId28.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId28.HasValue != value.HasValue))) {
                    this.OnDimDtlId28Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId28");
                    this.ValidateProperty("DimDtlId28", value);
                    this._dimDtlId28 = value;
                    this.RaiseDataMemberChanged("DimDtlId28");
                    this.OnDimDtlId28Changed();
                }
            }
        }
        
        /// <summary>
        /// Plays no part in the entity's identity, which GetIdentity takes from PostId alone.
        /// Changing this member never changes which instance the entity is taken to be.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId29 {
            get {
                return this._dimDtlId29;
            }
            set {
                if (((this._dimDtlId29.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId29.HasValue != value.HasValue))) {
                    this.OnDimDtlId29Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId29");
                    this.ValidateProperty("DimDtlId29", value);
                    this._dimDtlId29 = value;
                    this.RaiseDataMemberChanged("DimDtlId29");
                    this.OnDimDtlId29Changed();
                }
            }
        }
        
        /// <summary>
        /// Same pattern as DimDtlId1. The literal "DimDtlId3" must stay distinct from the names
        /// DimDtlId30 to DimDtlId35 that follow it in name order.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId3 {
            get {
                return this._dimDtlId3;
            }
            set {
                if (((this._dimDtlId3.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId3.HasValue != value.HasValue))) {
                    this.OnDimDtlId3Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId3");
                    this.ValidateProperty("DimDtlId3", value);
                    this._dimDtlId3 = value;
                    this.RaiseDataMemberChanged("DimDtlId3");
                    this.OnDimDtlId3Changed();
                }
            }
        }
        
        /// <summary>
        /// Stored unchanged: the setter neither clamps nor converts. What is assigned is exactly
        /// what the getter later returns.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId30 {
            get {
                return this._dimDtlId30;
            }
            set {
                if (((this._dimDtlId30.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId30.HasValue != value.HasValue))) {
                    this.OnDimDtlId30Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId30");
                    this.ValidateProperty("DimDtlId30", value);
                    this._dimDtlId30 = value;
                    this.RaiseDataMemberChanged("DimDtlId30");
                    this.OnDimDtlId30Changed();
                }
            }
        }
        
        /// <summary>
        /// After the assignment below, property-changed listeners for DimDtlId31 read the new
        /// value. The Changed hook runs after them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId31 {
            get {
                return this._dimDtlId31;
            }
            set {
                if (((this._dimDtlId31.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId31.HasValue != value.HasValue))) {
                    this.OnDimDtlId31Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId31");
                    this.ValidateProperty("DimDtlId31", value);
                    this._dimDtlId31 = value;
                    this.RaiseDataMemberChanged("DimDtlId31");
                    this.OnDimDtlId31Changed();
                }
            }
        }
        
        /// <summary>
        /// Compared by the nullable rule: two nulls are equal, a null and any number are unequal,
        /// and two numbers are compared by value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId32 {
            get {
                return this._dimDtlId32;
            }
            set {
                if (((this._dimDtlId32.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId32.HasValue != value.HasValue))) {
                    this.OnDimDtlId32Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId32");
                    this.ValidateProperty("DimDtlId32", value);
                    this._dimDtlId32 = value;
                    this.RaiseDataMemberChanged("DimDtlId32");
                    this.OnDimDtlId32Changed();
                }
            }
        }
        
        /// <summary>
        /// The two property-name strings passed to the changing and changed calls must match each
        /// other. Otherwise one member would be announced as changing and another as changed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId33 {
            get {
                return this._dimDtlId33;
            }
            set {
                if (((this._dimDtlId33.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId33.HasValue != value.HasValue))) {
                    this.OnDimDtlId33Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId33");
                    this.ValidateProperty("DimDtlId33", value);
                    this._dimDtlId33 = value;
                    this.RaiseDataMemberChanged("DimDtlId33");
                    this.OnDimDtlId33Changed();
                }
            }
        }
        
        /// <summary>
        /// Setting 0 when the field holds null is not ignored. 0 against 0 agrees but HasValue does
        /// not, so the member moves from null to 0 with full notification.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId34 {
            get {
                return this._dimDtlId34;
            }
            set {
                if (((this._dimDtlId34.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId34.HasValue != value.HasValue))) {
                    this.OnDimDtlId34Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId34");
                    this.ValidateProperty("DimDtlId34", value);
                    this._dimDtlId34 = value;
                    this.RaiseDataMemberChanged("DimDtlId34");
                    this.OnDimDtlId34Changed();
                }
            }
        }
        
        /// <summary>
        /// The highest-numbered member of the id series. Like the others, it is independent of the
        /// text series and of the amounts.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId35 {
            get {
                return this._dimDtlId35;
            }
            set {
                if (((this._dimDtlId35.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId35.HasValue != value.HasValue))) {
                    this.OnDimDtlId35Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId35");
                    this.ValidateProperty("DimDtlId35", value);
                    this._dimDtlId35 = value;
                    this.RaiseDataMemberChanged("DimDtlId35");
                    this.OnDimDtlId35Changed();
                }
            }
        }
        
        /// <summary>
        /// Same setter logic as the rest of the series; only the field and the literal name differ.
        /// A change to this pattern has to be made the same way in every member to keep behaviour
        /// uniform.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId4 {
            get {
                return this._dimDtlId4;
            }
            set {
                if (((this._dimDtlId4.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId4.HasValue != value.HasValue))) {
                    this.OnDimDtlId4Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId4");
                    this.ValidateProperty("DimDtlId4", value);
                    this._dimDtlId4 = value;
                    this.RaiseDataMemberChanged("DimDtlId4");
                    this.OnDimDtlId4Changed();
                }
            }
        }
        
        /// <summary>
        /// The getter returns only the stored number. It does not look up or produce any text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId5 {
            get {
                return this._dimDtlId5;
            }
            set {
                if (((this._dimDtlId5.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId5.HasValue != value.HasValue))) {
                    this.OnDimDtlId5Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId5");
                    this.ValidateProperty("DimDtlId5", value);
                    this._dimDtlId5 = value;
                    this.RaiseDataMemberChanged("DimDtlId5");
                    this.OnDimDtlId5Changed();
                }
            }
        }
        
        /// <summary>
        /// On a fresh instance, assigning 42 compares null against 42 and fails both equality
        /// parts. Changing, validation, storage and Changed each run once.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId6 {
            get {
                return this._dimDtlId6;
            }
            set {
                if (((this._dimDtlId6.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId6.HasValue != value.HasValue))) {
                    this.OnDimDtlId6Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId6");
                    this.ValidateProperty("DimDtlId6", value);
                    this._dimDtlId6 = value;
                    this.RaiseDataMemberChanged("DimDtlId6");
                    this.OnDimDtlId6Changed();
                }
            }
        }
        
        /// <summary>
        /// Not marked Required, so null is a valid resting state. Validation does not flag an unset
        /// DimDtlId7.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId7 {
            get {
                return this._dimDtlId7;
            }
            set {
                if (((this._dimDtlId7.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId7.HasValue != value.HasValue))) {
                    this.OnDimDtlId7Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId7");
                    this.ValidateProperty("DimDtlId7", value);
                    this._dimDtlId7 = value;
                    this.RaiseDataMemberChanged("DimDtlId7");
                    this.OnDimDtlId7Changed();
                }
            }
        }
        
        /// <summary>
        /// A skipped assignment leaves no trace: no hook and no tracking change. Assigning the
        /// current value through this setter cannot make the entity look modified.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId8 {
            get {
                return this._dimDtlId8;
            }
            set {
                if (((this._dimDtlId8.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId8.HasValue != value.HasValue))) {
                    this.OnDimDtlId8Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId8");
                    this.ValidateProperty("DimDtlId8", value);
                    this._dimDtlId8 = value;
                    this.RaiseDataMemberChanged("DimDtlId8");
                    this.OnDimDtlId8Changed();
                }
            }
        }
        
        /// <summary>
        /// The last id member in name order. Its setter keeps the same compare, hook, announce,
        /// validate, store, announce, hook order as the others.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId9 {
            get {
                return this._dimDtlId9;
            }
            set {
                if (((this._dimDtlId9.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._dimDtlId9.HasValue != value.HasValue))) {
                    this.OnDimDtlId9Changing(value);
                    this.RaiseDataMemberChanging("DimDtlId9");
                    this.ValidateProperty("DimDtlId9", value);
                    this._dimDtlId9 = value;
                    this.RaiseDataMemberChanged("DimDtlId9");
                    this.OnDimDtlId9Changed();
                }
            }
        }
        
        /// <summary>
        /// The first member of the numbered text series. StringLength(255) allows up to 255
        /// characters. Limits across the series range from 50 to 255, so check each member's own
        /// attribute before moving text between them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText1 {
            get {
                return this._dimDtlText1;
            }
            set {
                // Compares content. Assigning a new string instance with the same characters is
                // skipped, so no notification fires for a value that only looks new.
                if ((this._dimDtlText1 != value)) {
                    this.OnDimDtlText1Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText1");
                    this.ValidateProperty("DimDtlText1", value);
                    this._dimDtlText1 = value;
                    this.RaiseDataMemberChanged("DimDtlText1");
                    this.OnDimDtlText1Changed();
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters. A 256-character value is reported by ValidateProperty before
        /// the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText10 {
            get {
                return this._dimDtlText10;
            }
            set {
                if ((this._dimDtlText10 != value)) {
                    this.OnDimDtlText10Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText10");
                    this.ValidateProperty("DimDtlText10", value);
                    this._dimDtlText10 = value;
                    this.RaiseDataMemberChanged("DimDtlText10");
                    this.OnDimDtlText10Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit, like DimDtlText10. Null passes, because the length rule does not
        /// apply to null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText11 {
            get {
                return this._dimDtlText11;
            }
            set {
                if ((this._dimDtlText11 != value)) {
                    this.OnDimDtlText11Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText11");
                    this.ValidateProperty("DimDtlText11", value);
                    this._dimDtlText11 = value;
                    this.RaiseDataMemberChanged("DimDtlText11");
                    this.OnDimDtlText11Changed();
                }
            }
        }
        
        /// <summary>
        /// A tighter limit of 200 characters. A 230-character value accepted by DimDtlText11 is
        /// reported here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText12 {
            get {
                return this._dimDtlText12;
            }
            set {
                if ((this._dimDtlText12 != value)) {
                    this.OnDimDtlText12Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText12");
                    this.ValidateProperty("DimDtlText12", value);
                    this._dimDtlText12 = value;
                    this.RaiseDataMemberChanged("DimDtlText12");
                    this.OnDimDtlText12Changed();
                }
            }
        }
        
        /// <summary>
        /// Back to 255 characters, while the neighbouring DimDtlText12 and DimDtlText14 allow only
        /// 200.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText13 {
            get {
                return this._dimDtlText13;
            }
            set {
                if ((this._dimDtlText13 != value)) {
                    this.OnDimDtlText13Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText13");
                    this.ValidateProperty("DimDtlText13", value);
                    this._dimDtlText13 = value;
                    this.RaiseDataMemberChanged("DimDtlText13");
                    this.OnDimDtlText13Changed();
                }
            }
        }
        
        /// <summary>
        /// A 200-character limit: a value of exactly 200 passes, and 201 is reported.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText14 {
            get {
                return this._dimDtlText14;
            }
            set {
                if ((this._dimDtlText14 != value)) {
                    this.OnDimDtlText14Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText14");
                    this.ValidateProperty("DimDtlText14", value);
                    this._dimDtlText14 = value;
                    this.RaiseDataMemberChanged("DimDtlText14");
                    this.OnDimDtlText14Changed();
                }
            }
        }
        
        /// <summary>
        /// A 250-character limit, between the 200 and 255 of its neighbours. A 252-character value
        /// passes DimDtlText16 but is reported here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText15 {
            get {
                return this._dimDtlText15;
            }
            set {
                if ((this._dimDtlText15 != value)) {
                    this.OnDimDtlText15Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText15");
                    this.ValidateProperty("DimDtlText15", value);
                    this._dimDtlText15 = value;
                    this.RaiseDataMemberChanged("DimDtlText15");
                    this.OnDimDtlText15Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters. Empty string and null are different values for the inequality test,
        /// though both satisfy the length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText16 {
            get {
                return this._dimDtlText16;
            }
            set {
                if ((this._dimDtlText16 != value)) {
                    this.OnDimDtlText16Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText16");
                    this.ValidateProperty("DimDtlText16", value);
                    this._dimDtlText16 = value;
                    this.RaiseDataMemberChanged("DimDtlText16");
                    this.OnDimDtlText16Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit with no Required rule. Clearing it to null is allowed, and if it
        /// held text that still runs the full change sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText17 {
            get {
                return this._dimDtlText17;
            }
            set {
                if ((this._dimDtlText17 != value)) {
                    this.OnDimDtlText17Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText17");
                    this.ValidateProperty("DimDtlText17", value);
                    this._dimDtlText17 = value;
                    this.RaiseDataMemberChanged("DimDtlText17");
                    this.OnDimDtlText17Changed();
                }
            }
        }
        
        /// <summary>
        /// A 200-character limit, the same as DimDtlText12 and DimDtlText14.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText18 {
            get {
                return this._dimDtlText18;
            }
            set {
                if ((this._dimDtlText18 != value)) {
                    this.OnDimDtlText18Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText18");
                    this.ValidateProperty("DimDtlText18", value);
                    this._dimDtlText18 = value;
                    this.RaiseDataMemberChanged("DimDtlText18");
                    this.OnDimDtlText18Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit. DimDtlText2, its neighbour in name order, has the same limit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText19 {
            get {
                return this._dimDtlText19;
            }
            set {
                if ((this._dimDtlText19 != value)) {
                    this.OnDimDtlText19Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText19");
                    this.ValidateProperty("DimDtlText19", value);
                    this._dimDtlText19 = value;
                    this.RaiseDataMemberChanged("DimDtlText19");
                    this.OnDimDtlText19Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters. The getter returns the stored reference, so a stored null reaches
        /// callers as null, not as an empty string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText2 {
            get {
                return this._dimDtlText2;
            }
            set {
                if ((this._dimDtlText2 != value)) {
                    this.OnDimDtlText2Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText2");
                    this.ValidateProperty("DimDtlText2", value);
                    this._dimDtlText2 = value;
                    this.RaiseDataMemberChanged("DimDtlText2");
                    this.OnDimDtlText2Changed();
                }
            }
        }
        
        /// <summary>
        /// One of the 50-character members. A 60-character value that fits DimDtlText19 is reported
        /// here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlText20 {
            get {
                return this._dimDtlText20;
            }
            set {
                if ((this._dimDtlText20 != value)) {
                    this.OnDimDtlText20Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText20");
                    this.ValidateProperty("DimDtlText20", value);
                    this._dimDtlText20 = value;
                    this.RaiseDataMemberChanged("DimDtlText20");
                    this.OnDimDtlText20Changed();
                }
            }
        }
        
        /// <summary>
        /// Also limited to 50 characters, like DimDtlText20, DimDtlText29, DimDtlText30 and
        /// DimDtlText31.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlText21 {
            get {
                return this._dimDtlText21;
            }
            set {
                if ((this._dimDtlText21 != value)) {
                    this.OnDimDtlText21Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText21");
                    this.ValidateProperty("DimDtlText21", value);
                    this._dimDtlText21 = value;
                    this.RaiseDataMemberChanged("DimDtlText21");
                    this.OnDimDtlText21Changed();
                }
            }
        }
        
        /// <summary>
        /// A 250-character limit. A 251-character value is reported by ValidateProperty, and if
        /// that call throws, the field keeps its previous content.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText22 {
            get {
                return this._dimDtlText22;
            }
            set {
                if ((this._dimDtlText22 != value)) {
                    this.OnDimDtlText22Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText22");
                    this.ValidateProperty("DimDtlText22", value);
                    this._dimDtlText22 = value;
                    this.RaiseDataMemberChanged("DimDtlText22");
                    this.OnDimDtlText22Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters, the widest limit in the numbered text series.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText24 {
            get {
                return this._dimDtlText24;
            }
            set {
                if ((this._dimDtlText24 != value)) {
                    this.OnDimDtlText24Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText24");
                    this.ValidateProperty("DimDtlText24", value);
                    this._dimDtlText24 = value;
                    this.RaiseDataMemberChanged("DimDtlText24");
                    this.OnDimDtlText24Changed();
                }
            }
        }
        
        /// <summary>
        /// A 200-character limit, shared with DimDtlText26 through DimDtlText28.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText25 {
            get {
                return this._dimDtlText25;
            }
            set {
                if ((this._dimDtlText25 != value)) {
                    this.OnDimDtlText25Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText25");
                    this.ValidateProperty("DimDtlText25", value);
                    this._dimDtlText25 = value;
                    this.RaiseDataMemberChanged("DimDtlText25");
                    this.OnDimDtlText25Changed();
                }
            }
        }
        
        /// <summary>
        /// 200 characters. The Changing hook receives the raw incoming string before any length
        /// check, so it can see a value that validation then reports.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText26 {
            get {
                return this._dimDtlText26;
            }
            set {
                if ((this._dimDtlText26 != value)) {
                    this.OnDimDtlText26Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText26");
                    this.ValidateProperty("DimDtlText26", value);
                    this._dimDtlText26 = value;
                    this.RaiseDataMemberChanged("DimDtlText26");
                    this.OnDimDtlText26Changed();
                }
            }
        }
        
        /// <summary>
        /// 200 characters. Assigning the stored content again is skipped before validation, so it
        /// never re-runs the length check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText27 {
            get {
                return this._dimDtlText27;
            }
            set {
                if ((this._dimDtlText27 != value)) {
                    this.OnDimDtlText27Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText27");
                    this.ValidateProperty("DimDtlText27", value);
                    this._dimDtlText27 = value;
                    this.RaiseDataMemberChanged("DimDtlText27");
                    this.OnDimDtlText27Changed();
                }
            }
        }
        
        /// <summary>
        /// A 200-character limit, the last of the run that starts at DimDtlText25.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string DimDtlText28 {
            get {
                return this._dimDtlText28;
            }
            set {
                if ((this._dimDtlText28 != value)) {
                    this.OnDimDtlText28Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText28");
                    this.ValidateProperty("DimDtlText28", value);
                    this._dimDtlText28 = value;
                    this.RaiseDataMemberChanged("DimDtlText28");
                    this.OnDimDtlText28Changed();
                }
            }
        }
        
        /// <summary>
        /// A 50-character limit, far tighter than the 200 on DimDtlText28 just above. A
        /// 120-character value passes there and is reported here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlText29 {
            get {
                return this._dimDtlText29;
            }
            set {
                if ((this._dimDtlText29 != value)) {
                    this.OnDimDtlText29Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText29");
                    this.ValidateProperty("DimDtlText29", value);
                    this._dimDtlText29 = value;
                    this.RaiseDataMemberChanged("DimDtlText29");
                    this.OnDimDtlText29Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit, like DimDtlText1 and DimDtlText2.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText3 {
            get {
                return this._dimDtlText3;
            }
            set {
                if ((this._dimDtlText3 != value)) {
                    this.OnDimDtlText3Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText3");
                    this.ValidateProperty("DimDtlText3", value);
                    this._dimDtlText3 = value;
                    this.RaiseDataMemberChanged("DimDtlText3");
                    this.OnDimDtlText3Changed();
                }
            }
        }
        
        /// <summary>
        /// 50 characters, the same as DimDtlText29 and DimDtlText31.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlText30 {
            get {
                return this._dimDtlText30;
            }
            set {
                if ((this._dimDtlText30 != value)) {
                    this.OnDimDtlText30Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText30");
                    this.ValidateProperty("DimDtlText30", value);
                    this._dimDtlText30 = value;
                    this.RaiseDataMemberChanged("DimDtlText30");
                    this.OnDimDtlText30Changed();
                }
            }
        }
        
        /// <summary>
        /// A 50-character limit; the series returns to 250 at DimDtlText32.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlText31 {
            get {
                return this._dimDtlText31;
            }
            set {
                if ((this._dimDtlText31 != value)) {
                    this.OnDimDtlText31Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText31");
                    this.ValidateProperty("DimDtlText31", value);
                    this._dimDtlText31 = value;
                    this.RaiseDataMemberChanged("DimDtlText31");
                    this.OnDimDtlText31Changed();
                }
            }
        }
        
        /// <summary>
        /// A 250-character limit, shared with DimDtlText33 through DimDtlText35.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText32 {
            get {
                return this._dimDtlText32;
            }
            set {
                if ((this._dimDtlText32 != value)) {
                    this.OnDimDtlText32Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText32");
                    this.ValidateProperty("DimDtlText32", value);
                    this._dimDtlText32 = value;
                    this.RaiseDataMemberChanged("DimDtlText32");
                    this.OnDimDtlText32Changed();
                }
            }
        }
        
        /// <summary>
        /// 250 characters. A 255-character value that DimDtlText3 accepts is reported here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText33 {
            get {
                return this._dimDtlText33;
            }
            set {
                if ((this._dimDtlText33 != value)) {
                    this.OnDimDtlText33Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText33");
                    this.ValidateProperty("DimDtlText33", value);
                    this._dimDtlText33 = value;
                    this.RaiseDataMemberChanged("DimDtlText33");
                    this.OnDimDtlText33Changed();
                }
            }
        }
        
        /// <summary>
        /// A 250-character limit. Like every text member it carries the concurrency and round-trip
        /// markers, so its original text is part of the tracked state.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText34 {
            get {
                return this._dimDtlText34;
            }
            set {
                if ((this._dimDtlText34 != value)) {
                    this.OnDimDtlText34Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText34");
                    this.ValidateProperty("DimDtlText34", value);
                    this._dimDtlText34 = value;
                    this.RaiseDataMemberChanged("DimDtlText34");
                    this.OnDimDtlText34Changed();
                }
            }
        }
        
        /// <summary>
        /// 250 characters, the last of the 250-limit run and the highest number in the text series.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DimDtlText35 {
            get {
                return this._dimDtlText35;
            }
            set {
                if ((this._dimDtlText35 != value)) {
                    this.OnDimDtlText35Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText35");
                    this.ValidateProperty("DimDtlText35", value);
                    this._dimDtlText35 = value;
                    this.RaiseDataMemberChanged("DimDtlText35");
                    this.OnDimDtlText35Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters; DimDtlText4 through DimDtlText9 all use this limit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText4 {
            get {
                return this._dimDtlText4;
            }
            set {
                if ((this._dimDtlText4 != value)) {
                    this.OnDimDtlText4Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText4");
                    this.ValidateProperty("DimDtlText4", value);
                    this._dimDtlText4 = value;
                    this.RaiseDataMemberChanged("DimDtlText4");
                    this.OnDimDtlText4Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit. Writing the field directly instead of through this setter would
        /// skip the length check and the change announcements.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText5 {
            get {
                return this._dimDtlText5;
            }
            set {
                if ((this._dimDtlText5 != value)) {
                    this.OnDimDtlText5Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText5");
                    this.ValidateProperty("DimDtlText5", value);
                    this._dimDtlText5 = value;
                    this.RaiseDataMemberChanged("DimDtlText5");
                    this.OnDimDtlText5Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters. The Changed hook runs only when the content actually changed, so code in
        /// it can assume the value differs from the previous one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText6 {
            get {
                return this._dimDtlText6;
            }
            set {
                if ((this._dimDtlText6 != value)) {
                    this.OnDimDtlText6Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText6");
                    this.ValidateProperty("DimDtlText6", value);
                    this._dimDtlText6 = value;
                    this.RaiseDataMemberChanged("DimDtlText6");
                    this.OnDimDtlText6Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit. Switching from null to the empty string counts as a change and is
        /// announced.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText7 {
            get {
                return this._dimDtlText7;
            }
            set {
                if ((this._dimDtlText7 != value)) {
                    this.OnDimDtlText7Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText7");
                    this.ValidateProperty("DimDtlText7", value);
                    this._dimDtlText7 = value;
                    this.RaiseDataMemberChanged("DimDtlText7");
                    this.OnDimDtlText7Changed();
                }
            }
        }
        
        /// <summary>
        /// 255 characters, with the same compare-first order: validation never runs for an
        /// assignment that leaves the content unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText8 {
            get {
                return this._dimDtlText8;
            }
            set {
                if ((this._dimDtlText8 != value)) {
                    this.OnDimDtlText8Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText8");
                    this.ValidateProperty("DimDtlText8", value);
                    this._dimDtlText8 = value;
                    this.RaiseDataMemberChanged("DimDtlText8");
                    this.OnDimDtlText8Changed();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit; the last member of the text series in name order.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlText9 {
            get {
                return this._dimDtlText9;
            }
            set {
                if ((this._dimDtlText9 != value)) {
                    this.OnDimDtlText9Changing(value);
                    this.RaiseDataMemberChanging("DimDtlText9");
                    this.ValidateProperty("DimDtlText9", value);
                    this._dimDtlText9 = value;
                    this.RaiseDataMemberChanged("DimDtlText9");
                    this.OnDimDtlText9Changed();
                }
            }
        }
        
        /// <summary>
        /// A nullable int, null on a fresh instance, compared with the same two-part test as the
        /// numbered ids. The setter never touches EmpName; the two are stored and announced
        /// separately.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? EmpId {
            get {
                return this._empId;
            }
            set {
                // Old 3, new 3: no change and no hooks. Old 3, new 4: the full sequence runs, with
                // OnEmpIdChanging seeing 4 while the field still holds 3.
                if (((this._empId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._empId.HasValue != value.HasValue))) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A 50-character limit. Not Required, so null is a valid state.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    // The property-changed notification names only EmpName. Listeners for EmpId
                    // receive nothing from this edit.
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// An int, 0 by default, with no annotation that constrains its range.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FinPeriodId {
            get {
                return this._finPeriodId;
            }
            set {
                if ((this._finPeriodId != value)) {
                    this.OnFinPeriodIdChanging(value);
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                    this.OnFinPeriodIdChanged();
                }
            }
        }
        
        /// <summary>
        /// An int independent of FinPeriodId. Setting one never changes the other through these
        /// setters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FinPeriodNo {
            get {
                return this._finPeriodNo;
            }
            set {
                if ((this._finPeriodNo != value)) {
                    this.OnFinPeriodNoChanging(value);
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    // No declared annotation applies to this int, so the declared rules put no
                    // bound on its value.
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                    this.OnFinPeriodNoChanged();
                }
            }
        }
        
        /// <summary>
        /// One of two Required members, together with VouchNo. A fresh instance holds null here,
        /// which Required rejects whenever the member is validated. Required also rejects the empty
        /// string by default, and StringLength caps other values at 50 characters. DataMember comes
        /// last in this attribute list, but attribute order carries no meaning.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FinYearNo {
            get {
                return this._finYearNo;
            }
            set {
                // The field starts as null, so assigning null to a fresh instance is skipped and
                // never validated. The Required rule is checked in this setter only when a
                // different value is assigned.
                if ((this._finYearNo != value)) {
                    this.OnFinYearNoChanging(value);
                    this.RaiseDataMemberChanging("FinYearNo");
                    // Assigning "" over null passes the inequality test. Validation then applies
                    // Required, which treats the empty string as missing.
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                    this.OnFinYearNoChanged();
                }
            }
        }
        
        /// <summary>
        /// An int, 0 by default. The setter skips equal values, so an explicit 0 on a fresh
        /// instance is not announced.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// A DateTime, DateTime.MinValue on a fresh instance. DateTime inequality compares ticks
        /// only and ignores Kind, so a value with the same ticks but a different Kind counts as
        /// equal and the stored Kind stays as it was.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // Stored value 1,000 ticks with Kind Local, new value 1,000 ticks with Kind Utc:
                // they compare equal. No hook runs, and the getter keeps returning Kind Local.
                if ((this._postDate != value)) {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The key member. Key marks it as the entity's identity, and GetIdentity returns its
        /// field. Editable(false, AllowInitialValue=true) says it is not to be edited once set,
        /// while an initial value may still be given. Like the other members it also carries the
        /// concurrency and round-trip markers.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                // Unlike every other setter, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. A key change is not announced to the base class as a
                // data-member change; only a plain property-changed notification goes out after
                // the store.
                if ((this._postId != value)) {
                    this.OnPostIdChanging(value);
                    // Validation still runs before the store. If it throws, the old key stays in
                    // place and the identity does not change.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // Follows the assignment, so GetIdentity already returns the new key when
                    // listeners run.
                    this.RaisePropertyChanged("PostId");
                    // Runs after the identity has changed, so code here that calls GetIdentity
                    // sees the new key.
                    this.OnPostIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, 0 by default, so an unset RefId and a RefId of 0 look the same.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        /// <summary>
        /// An int compared by value. The setter stores any int, and it does not check the value
        /// against RefTypeDescr.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.OnRefTypeChanging(value);
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    // Stored only after validation returns. Listeners notified below see the new
                    // RefType.
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// The widest string limit in the class, 500 characters. A 501-character value is reported
        /// by ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string RefTypeDescr {
            get {
                return this._refTypeDescr;
            }
            set {
                if ((this._refTypeDescr != value)) {
                    this.OnRefTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                    this.OnRefTypeDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// A DateTime with the same ticks-only comparison as PostDate, holding DateTime.MinValue
        /// until assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                // A value that differs by a single tick counts as a change and runs the full
                // sequence. A change in Kind alone does not.
                if ((this._regDate != value)) {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit, the same as most of the numbered text members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.OnTxtChanging(value);
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    // Stores up to 255 characters. The assignment happens only after validation
                    // has returned without throwing.
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                    this.OnTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal like AmountCr and AmountDb. Null and 0 are distinct, and differences
        /// in scale alone, such as 1.5 against 1.50, are ignored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? VatRefAmt {
            get {
                return this._vatRefAmt;
            }
            set {
                // Old null, new 0.00: 0 against 0 is equal but HasValue differs, so the change
                // proceeds and the field holds 0.00 with its scale.
                if (((this._vatRefAmt.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._vatRefAmt.HasValue != value.HasValue))) {
                    this.OnVatRefAmtChanging(value);
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                    this.OnVatRefAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// A DateTime, DateTime.MinValue on a fresh instance. No annotation bounds its range, so
        /// the declared rules put no limit on its value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // Compares ticks only. A change in Kind alone is not stored, as with PostDate and
                // RegDate.
                if ((this._vouchDate != value)) {
                    this.OnVouchDateChanging(value);
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                    this.OnVouchDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Required, with a 50-character limit, like FinYearNo. A null or empty value fails
        /// Required when validated, and a 51-character value fails StringLength.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                // A fresh instance holds null, so the first non-null assignment always passes this
                // test and reaches validation.
                if ((this._vouchNo != value)) {
                    this.OnVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VouchNo");
                    // A 12-character value passes both rules and is stored. Assigning "" over a
                    // stored value passes the inequality test but is rejected by Required.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// 返回此实体的标识。
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field boxed as object. Two instances with the same PostId give equal
            // identities, so they count as the same entity. A fresh instance reports 0 until
            // PostId is set, so every instance that never gets a key reports that same identity.
            return this._postId;
        }
        
        /// <summary>
        /// 实体创建后调用。
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// AccDesc 的值正在更改时调用。
        /// </summary>
        partial void OnAccDescChanging(string value);
        
        /// <summary>
        /// AccDesc 的值已更改时调用。
        /// </summary>
        partial void OnAccDescChanged();
        
        /// <summary>
        /// AccId 的值正在更改时调用。
        /// </summary>
        partial void OnAccIdChanging(int value);
        
        /// <summary>
        /// AccId 的值已更改时调用。
        /// </summary>
        partial void OnAccIdChanged();
        
        /// <summary>
        /// AccNo 的值正在更改时调用。
        /// </summary>
        partial void OnAccNoChanging(string value);
        
        /// <summary>
        /// AccNo 的值已更改时调用。
        /// </summary>
        partial void OnAccNoChanged();
        
        /// <summary>
        /// Amount 的值正在更改时调用。
        /// </summary>
        partial void OnAmountChanging(decimal value);
        
        /// <summary>
        /// Amount 的值已更改时调用。
        /// </summary>
        partial void OnAmountChanged();
        
        /// <summary>
        /// AmountCr 的值正在更改时调用。
        /// </summary>
        partial void OnAmountCrChanging(decimal? value);
        
        /// <summary>
        /// AmountCr 的值已更改时调用。
        /// </summary>
        partial void OnAmountCrChanged();
        
        /// <summary>
        /// AmountCurr 的值正在更改时调用。
        /// </summary>
        partial void OnAmountCurrChanging(decimal value);
        
        /// <summary>
        /// AmountCurr 的值已更改时调用。
        /// </summary>
        partial void OnAmountCurrChanged();
        
        /// <summary>
        /// AmountDb 的值正在更改时调用。
        /// </summary>
        partial void OnAmountDbChanging(decimal? value);
        
        /// <summary>
        /// AmountDb 的值已更改时调用。
        /// </summary>
        partial void OnAmountDbChanged();
        
        /// <summary>
        /// CompId 的值正在更改时调用。
        /// </summary>
        partial void OnCompIdChanging(int value);
        
        /// <summary>
        /// CompId 的值已更改时调用。
        /// </summary>
        partial void OnCompIdChanged();
        
        /// <summary>
        /// CurrencyCode 的值正在更改时调用。
        /// </summary>
        partial void OnCurrencyCodeChanging(string value);
        
        /// <summary>
        /// CurrencyCode 的值已更改时调用。
        /// </summary>
        partial void OnCurrencyCodeChanged();
        
        /// <summary>
        /// CurrencyID 的值正在更改时调用。
        /// </summary>
        partial void OnCurrencyIDChanging(int value);
        
        /// <summary>
        /// CurrencyID 的值已更改时调用。
        /// </summary>
        partial void OnCurrencyIDChanged();
        
        /// <summary>
        /// CurrencyName 的值正在更改时调用。
        /// </summary>
        partial void OnCurrencyNameChanging(string value);
        
        /// <summary>
        /// CurrencyName 的值已更改时调用。
        /// </summary>
        partial void OnCurrencyNameChanged();
        
        /// <summary>
        /// DimDtlId1 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId1Changing(int? value);
        
        /// <summary>
        /// DimDtlId1 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId1Changed();
        
        /// <summary>
        /// DimDtlId10 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId10Changing(int? value);
        
        /// <summary>
        /// DimDtlId10 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId10Changed();
        
        /// <summary>
        /// DimDtlId11 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId11Changing(int? value);
        
        /// <summary>
        /// DimDtlId11 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId11Changed();
        
        /// <summary>
        /// DimDtlId12 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId12Changing(int? value);
        
        /// <summary>
        /// DimDtlId12 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId12Changed();
        
        /// <summary>
        /// DimDtlId13 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId13Changing(int? value);
        
        /// <summary>
        /// DimDtlId13 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId13Changed();
        
        /// <summary>
        /// DimDtlId14 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId14Changing(int? value);
        
        /// <summary>
        /// DimDtlId14 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId14Changed();
        
        /// <summary>
        /// DimDtlId15 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId15Changing(int? value);
        
        /// <summary>
        /// DimDtlId15 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId15Changed();
        
        /// <summary>
        /// DimDtlId16 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId16Changing(int? value);
        
        /// <summary>
        /// DimDtlId16 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId16Changed();
        
        /// <summary>
        /// DimDtlId17 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId17Changing(int? value);
        
        /// <summary>
        /// DimDtlId17 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId17Changed();
        
        /// <summary>
        /// DimDtlId18 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId18Changing(int? value);
        
        /// <summary>
        /// DimDtlId18 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId18Changed();
        
        /// <summary>
        /// DimDtlId19 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId19Changing(int? value);
        
        /// <summary>
        /// DimDtlId19 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId19Changed();
        
        /// <summary>
        /// DimDtlId2 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId2Changing(int? value);
        
        /// <summary>
        /// DimDtlId2 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId2Changed();
        
        /// <summary>
        /// DimDtlId20 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId20Changing(int? value);
        
        /// <summary>
        /// DimDtlId20 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId20Changed();
        
        /// <summary>
        /// DimDtlId21 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId21Changing(int? value);
        
        /// <summary>
        /// DimDtlId21 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId21Changed();
        
        /// <summary>
        /// DimDtlId22 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId22Changing(int? value);
        
        /// <summary>
        /// DimDtlId22 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId22Changed();
        
        /// <summary>
        /// DimDtlId23 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId23Changing(int? value);
        
        /// <summary>
        /// DimDtlId23 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId23Changed();
        
        /// <summary>
        /// DimDtlId25 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId25Changing(int? value);
        
        /// <summary>
        /// DimDtlId25 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId25Changed();
        
        /// <summary>
        /// DimDtlId26 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId26Changing(int? value);
        
        /// <summary>
        /// DimDtlId26 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId26Changed();
        
        /// <summary>
        /// DimDtlId27 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId27Changing(int? value);
        
        /// <summary>
        /// DimDtlId27 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId27Changed();
        
        /// <summary>
        /// DimDtlId28 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId28Changing(int? value);
        
        /// <summary>
        /// DimDtlId28 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId28Changed();
        
        /// <summary>
        /// DimDtlId29 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId29Changing(int? value);
        
        /// <summary>
        /// DimDtlId29 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId29Changed();
        
        /// <summary>
        /// DimDtlId3 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId3Changing(int? value);
        
        /// <summary>
        /// DimDtlId3 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId3Changed();
        
        /// <summary>
        /// DimDtlId30 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId30Changing(int? value);
        
        /// <summary>
        /// DimDtlId30 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId30Changed();
        
        /// <summary>
        /// DimDtlId31 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId31Changing(int? value);
        
        /// <summary>
        /// DimDtlId31 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId31Changed();
        
        /// <summary>
        /// DimDtlId32 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId32Changing(int? value);
        
        /// <summary>
        /// DimDtlId32 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId32Changed();
        
        /// <summary>
        /// DimDtlId33 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId33Changing(int? value);
        
        /// <summary>
        /// DimDtlId33 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId33Changed();
        
        /// <summary>
        /// DimDtlId34 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId34Changing(int? value);
        
        /// <summary>
        /// DimDtlId34 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId34Changed();
        
        /// <summary>
        /// DimDtlId35 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId35Changing(int? value);
        
        /// <summary>
        /// DimDtlId35 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId35Changed();
        
        /// <summary>
        /// DimDtlId4 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId4Changing(int? value);
        
        /// <summary>
        /// DimDtlId4 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId4Changed();
        
        /// <summary>
        /// DimDtlId5 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId5Changing(int? value);
        
        /// <summary>
        /// DimDtlId5 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId5Changed();
        
        /// <summary>
        /// DimDtlId6 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId6Changing(int? value);
        
        /// <summary>
        /// DimDtlId6 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId6Changed();
        
        /// <summary>
        /// DimDtlId7 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId7Changing(int? value);
        
        /// <summary>
        /// DimDtlId7 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId7Changed();
        
        /// <summary>
        /// DimDtlId8 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId8Changing(int? value);
        
        /// <summary>
        /// DimDtlId8 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId8Changed();
        
        /// <summary>
        /// DimDtlId9 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlId9Changing(int? value);
        
        /// <summary>
        /// DimDtlId9 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlId9Changed();
        
        /// <summary>
        /// DimDtlText1 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText1Changing(string value);
        
        /// <summary>
        /// DimDtlText1 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText1Changed();
        
        /// <summary>
        /// DimDtlText10 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText10Changing(string value);
        
        /// <summary>
        /// DimDtlText10 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText10Changed();
        
        /// <summary>
        /// DimDtlText11 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText11Changing(string value);
        
        /// <summary>
        /// DimDtlText11 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText11Changed();
        
        /// <summary>
        /// DimDtlText12 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText12Changing(string value);
        
        /// <summary>
        /// DimDtlText12 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText12Changed();
        
        /// <summary>
        /// DimDtlText13 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText13Changing(string value);
        
        /// <summary>
        /// DimDtlText13 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText13Changed();
        
        /// <summary>
        /// DimDtlText14 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText14Changing(string value);
        
        /// <summary>
        /// DimDtlText14 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText14Changed();
        
        /// <summary>
        /// DimDtlText15 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText15Changing(string value);
        
        /// <summary>
        /// DimDtlText15 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText15Changed();
        
        /// <summary>
        /// DimDtlText16 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText16Changing(string value);
        
        /// <summary>
        /// DimDtlText16 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText16Changed();
        
        /// <summary>
        /// DimDtlText17 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText17Changing(string value);
        
        /// <summary>
        /// DimDtlText17 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText17Changed();
        
        /// <summary>
        /// DimDtlText18 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText18Changing(string value);
        
        /// <summary>
        /// DimDtlText18 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText18Changed();
        
        /// <summary>
        /// DimDtlText19 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText19Changing(string value);
        
        /// <summary>
        /// DimDtlText19 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText19Changed();
        
        /// <summary>
        /// DimDtlText2 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText2Changing(string value);
        
        /// <summary>
        /// DimDtlText2 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText2Changed();
        
        /// <summary>
        /// DimDtlText20 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText20Changing(string value);
        
        /// <summary>
        /// DimDtlText20 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText20Changed();
        
        /// <summary>
        /// DimDtlText21 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText21Changing(string value);
        
        /// <summary>
        /// DimDtlText21 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText21Changed();
        
        /// <summary>
        /// DimDtlText22 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText22Changing(string value);
        
        /// <summary>
        /// DimDtlText22 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText22Changed();
        
        /// <summary>
        /// DimDtlText24 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText24Changing(string value);
        
        /// <summary>
        /// DimDtlText24 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText24Changed();
        
        /// <summary>
        /// DimDtlText25 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText25Changing(string value);
        
        /// <summary>
        /// DimDtlText25 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText25Changed();
        
        /// <summary>
        /// DimDtlText26 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText26Changing(string value);
        
        /// <summary>
        /// DimDtlText26 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText26Changed();
        
        /// <summary>
        /// DimDtlText27 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText27Changing(string value);
        
        /// <summary>
        /// DimDtlText27 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText27Changed();
        
        /// <summary>
        /// DimDtlText28 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText28Changing(string value);
        
        /// <summary>
        /// DimDtlText28 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText28Changed();
        
        /// <summary>
        /// DimDtlText29 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText29Changing(string value);
        
        /// <summary>
        /// DimDtlText29 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText29Changed();
        
        /// <summary>
        /// DimDtlText3 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText3Changing(string value);
        
        /// <summary>
        /// DimDtlText3 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText3Changed();
        
        /// <summary>
        /// DimDtlText30 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText30Changing(string value);
        
        /// <summary>
        /// DimDtlText30 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText30Changed();
        
        /// <summary>
        /// DimDtlText31 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText31Changing(string value);
        
        /// <summary>
        /// DimDtlText31 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText31Changed();
        
        /// <summary>
        /// DimDtlText32 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText32Changing(string value);
        
        /// <summary>
        /// DimDtlText32 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText32Changed();
        
        /// <summary>
        /// DimDtlText33 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText33Changing(string value);
        
        /// <summary>
        /// DimDtlText33 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText33Changed();
        
        /// <summary>
        /// DimDtlText34 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText34Changing(string value);
        
        /// <summary>
        /// DimDtlText34 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText34Changed();
        
        /// <summary>
        /// DimDtlText35 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText35Changing(string value);
        
        /// <summary>
        /// DimDtlText35 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText35Changed();
        
        /// <summary>
        /// DimDtlText4 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText4Changing(string value);
        
        /// <summary>
        /// DimDtlText4 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText4Changed();
        
        /// <summary>
        /// DimDtlText5 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText5Changing(string value);
        
        /// <summary>
        /// DimDtlText5 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText5Changed();
        
        /// <summary>
        /// DimDtlText6 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText6Changing(string value);
        
        /// <summary>
        /// DimDtlText6 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText6Changed();
        
        /// <summary>
        /// DimDtlText7 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText7Changing(string value);
        
        /// <summary>
        /// DimDtlText7 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText7Changed();
        
        /// <summary>
        /// DimDtlText8 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText8Changing(string value);
        
        /// <summary>
        /// DimDtlText8 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText8Changed();
        
        /// <summary>
        /// DimDtlText9 的值正在更改时调用。
        /// </summary>
        partial void OnDimDtlText9Changing(string value);
        
        /// <summary>
        /// DimDtlText9 的值已更改时调用。
        /// </summary>
        partial void OnDimDtlText9Changed();
        
        /// <summary>
        /// EmpId 的值正在更改时调用。
        /// </summary>
        partial void OnEmpIdChanging(int? value);
        
        /// <summary>
        /// EmpId 的值已更改时调用。
        /// </summary>
        partial void OnEmpIdChanged();
        
        /// <summary>
        /// EmpName 的值正在更改时调用。
        /// </summary>
        partial void OnEmpNameChanging(string value);
        
        /// <summary>
        /// EmpName 的值已更改时调用。
        /// </summary>
        partial void OnEmpNameChanged();
        
        /// <summary>
        /// FinPeriodId 的值正在更改时调用。
        /// </summary>
        partial void OnFinPeriodIdChanging(int value);
        
        /// <summary>
        /// FinPeriodId 的值已更改时调用。
        /// </summary>
        partial void OnFinPeriodIdChanged();
        
        /// <summary>
        /// FinPeriodNo 的值正在更改时调用。
        /// </summary>
        partial void OnFinPeriodNoChanging(int value);
        
        /// <summary>
        /// FinPeriodNo 的值已更改时调用。
        /// </summary>
        partial void OnFinPeriodNoChanged();
        
        /// <summary>
        /// FinYearNo 的值正在更改时调用。
        /// </summary>
        partial void OnFinYearNoChanging(string value);
        
        /// <summary>
        /// FinYearNo 的值已更改时调用。
        /// </summary>
        partial void OnFinYearNoChanged();
        
        /// <summary>
        /// JournNo 的值正在更改时调用。
        /// </summary>
        partial void OnJournNoChanging(int value);
        
        /// <summary>
        /// JournNo 的值已更改时调用。
        /// </summary>
        partial void OnJournNoChanged();
        
        /// <summary>
        /// PostDate 的值正在更改时调用。
        /// </summary>
        partial void OnPostDateChanging(System.DateTime value);
        
        /// <summary>
        /// PostDate 的值已更改时调用。
        /// </summary>
        partial void OnPostDateChanged();
        
        /// <summary>
        /// PostId 的值正在更改时调用。
        /// </summary>
        partial void OnPostIdChanging(int value);
        
        /// <summary>
        /// PostId 的值已更改时调用。
        /// </summary>
        partial void OnPostIdChanged();
        
        /// <summary>
        /// RefId 的值正在更改时调用。
        /// </summary>
        partial void OnRefIdChanging(int value);
        
        /// <summary>
        /// RefId 的值已更改时调用。
        /// </summary>
        partial void OnRefIdChanged();
        
        /// <summary>
        /// RefType 的值正在更改时调用。
        /// </summary>
        partial void OnRefTypeChanging(int value);
        
        /// <summary>
        /// RefType 的值已更改时调用。
        /// </summary>
        partial void OnRefTypeChanged();
        
        /// <summary>
        /// RefTypeDescr 的值正在更改时调用。
        /// </summary>
        partial void OnRefTypeDescrChanging(string value);
        
        /// <summary>
        /// RefTypeDescr 的值已更改时调用。
        /// </summary>
        partial void OnRefTypeDescrChanged();
        
        /// <summary>
        /// RegDate 的值正在更改时调用。
        /// </summary>
        partial void OnRegDateChanging(System.DateTime value);
        
        /// <summary>
        /// RegDate 的值已更改时调用。
        /// </summary>
        partial void OnRegDateChanged();
        
        /// <summary>
        /// Txt 的值正在更改时调用。
        /// </summary>
        partial void OnTxtChanging(string value);
        
        /// <summary>
        /// Txt 的值已更改时调用。
        /// </summary>
        partial void OnTxtChanged();
        
        /// <summary>
        /// VatRefAmt 的值正在更改时调用。
        /// </summary>
        partial void OnVatRefAmtChanging(decimal? value);
        
        /// <summary>
        /// VatRefAmt 的值已更改时调用。
        /// </summary>
        partial void OnVatRefAmtChanged();
        
        /// <summary>
        /// VouchDate 的值正在更改时调用。
        /// </summary>
        partial void OnVouchDateChanging(System.DateTime value);
        
        /// <summary>
        /// VouchDate 的值已更改时调用。
        /// </summary>
        partial void OnVouchDateChanged();
        
        /// <summary>
        /// VouchNo 的值正在更改时调用。
        /// </summary>
        partial void OnVouchNoChanging(string value);
        
        /// <summary>
        /// VouchNo 的值已更改时调用。
        /// </summary>
        partial void OnVouchNoChanged();
    }
}
