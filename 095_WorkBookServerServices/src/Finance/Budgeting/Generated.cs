/*
 * Maps two SQL Server tables, dbo.FinBudAccDtl and dbo.Emp, to LINQ to SQL entity classes whose
 * properties raise change notifications. Each public column property wraps a private backing
 * field. Its setter acts only when the new value differs from the stored one. It then calls a
 * partial Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with
 * the property name, and finally calls a partial Changed hook. A DataContext fills the fields
 * named by each Storage setting when it loads rows, and listens to the events to learn which
 * entities to update. FinBudAccDtl also links to a Ress entity through RespResId, and assigning
 * that link rewrites the key field as well.
 */
namespace WorkBook.Server.Services.Finance.Budgeting {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    //////////////////////////////////////////////////////////////////////////////////////
    /// 
    /// FinBudAccDtl
    /// 
    /// ////////////////////////////////////////////////////////////////////////////////////
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinBudAccDtl")]
    public partial class FinBudAccDtl : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared, static args object serves every PropertyChanging event of every FinBudAccDtl
        /// instance, so nothing is allocated per change. Its property name is the empty string, so
        /// a handler cannot tell from these args which property is about to change. It has to wait
        /// for the PropertyChanged that follows, which carries the real name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Holds the identity key. It stays 0 on a new object until an insert is submitted and the
        /// generated value is read back into this field.
        /// </summary>
        private int _FbAccDtlId;
        
        /// <summary>
        /// Maps a NOT NULL column, so it is a plain int. A new object carries 0 here until a caller
        /// assigns a value, and nothing in this class checks the value.
        /// </summary>
        private int _FbId;
        
        private int _AccId;
        
        /// <summary>
        /// Nullable because its column allows NULL. Null here means the row stores NULL, which is
        /// distinct from 0.
        /// </summary>
        private System.Nullable<int> _AccType;
        
        /// <summary>
        /// Non-nullable because the column is NOT NULL. Like every int field here, it starts at 0
        /// on a new object.
        /// </summary>
        private int _DetailLevel;
        
        private System.Nullable<int> _DimNum;
        
        private System.Nullable<int> _DimDtlId;
        
        private System.Nullable<int> _RespResId;
        
        /// <summary>
        /// Storage for the Ress association, paired with _RespResId. The Ress property setter keeps
        /// the two in step by writing both fields.
        /// </summary>
        private EntityRef<Ress> _Ress;
        
        private System.Nullable<int> _ApprResId;
        
        private System.Nullable<System.DateTime> _ApprDate;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        /// <summary>
        /// Backs a Decimal(18,9) column, which allows nine digits after the point. That is more
        /// than the two digits allowed by the 24 numbered amount fields below.
        /// </summary>
        private System.Nullable<decimal> _AmtTotal;
        
        /// <summary>
        /// This field is the first of 24 numbered amount fields, _Amt01 through _Amt24, which share
        /// one shape: a nullable decimal backed by a Decimal(18,2) column.
        /// </summary>
        private System.Nullable<decimal> _Amt01;
        
        private System.Nullable<decimal> _Amt02;
        
        private System.Nullable<decimal> _Amt03;
        
        private System.Nullable<decimal> _Amt04;
        
        private System.Nullable<decimal> _Amt05;
        
        private System.Nullable<decimal> _Amt06;
        
        private System.Nullable<decimal> _Amt07;
        
        private System.Nullable<decimal> _Amt08;
        
        private System.Nullable<decimal> _Amt09;
        
        private System.Nullable<decimal> _Amt10;
        
        private System.Nullable<decimal> _Amt11;
        
        private System.Nullable<decimal> _Amt12;
        
        private System.Nullable<decimal> _Amt13;
        
        private System.Nullable<decimal> _Amt14;
        
        private System.Nullable<decimal> _Amt15;
        
        private System.Nullable<decimal> _Amt16;
        
        private System.Nullable<decimal> _Amt17;
        
        private System.Nullable<decimal> _Amt18;
        
        private System.Nullable<decimal> _Amt19;
        
        private System.Nullable<decimal> _Amt20;
        
        private System.Nullable<decimal> _Amt21;
        
        private System.Nullable<decimal> _Amt22;
        
        private System.Nullable<decimal> _Amt23;
        
        private System.Nullable<decimal> _Amt24;
        
        /// <summary>
        /// Plain nullable ints with no association attribute, so LINQ to SQL treats them as bare
        /// numbers and loads no related entity for them.
        /// </summary>
        private System.Nullable<int> _DetailType;
        
        /// <summary>
        /// Like _DetailType, this is a bare nullable int. Only _RespResId has an association
        /// attached.
        /// </summary>
        private System.Nullable<int> _RefId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Runs at the end of the constructor. The compiler removes a partial method that has no
        /// implementing declaration, together with every call to it. So all the hooks in this
        /// region cost nothing until another part of the class implements them.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Every Changing hook gets the proposed value before the field is written or any event
        /// fires. A hook that throws therefore leaves the field unchanged and raises no event.
        /// </summary>
        partial void OnFbAccDtlIdChanging(int value);
        /// <summary>
        /// Every Changed hook runs after the field holds the new value and PropertyChanged has
        /// already been raised. A hook that reads the property here sees the new value.
        /// </summary>
        partial void OnFbAccDtlIdChanged();
        partial void OnFbIdChanging(int value);
        partial void OnFbIdChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnAccTypeChanging(System.Nullable<int> value);
        partial void OnAccTypeChanged();
        partial void OnDetailLevelChanging(int value);
        partial void OnDetailLevelChanged();
        partial void OnDimNumChanging(System.Nullable<int> value);
        partial void OnDimNumChanged();
        partial void OnDimDtlIdChanging(System.Nullable<int> value);
        partial void OnDimDtlIdChanged();
        partial void OnRespResIdChanging(System.Nullable<int> value);
        partial void OnRespResIdChanged();
        partial void OnApprResIdChanging(System.Nullable<int> value);
        partial void OnApprResIdChanged();
        partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
        partial void OnApprDateChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnAmtTotalChanging(System.Nullable<decimal> value);
        partial void OnAmtTotalChanged();
        partial void OnAmt01Changing(System.Nullable<decimal> value);
        partial void OnAmt01Changed();
        partial void OnAmt02Changing(System.Nullable<decimal> value);
        partial void OnAmt02Changed();
        partial void OnAmt03Changing(System.Nullable<decimal> value);
        partial void OnAmt03Changed();
        partial void OnAmt04Changing(System.Nullable<decimal> value);
        partial void OnAmt04Changed();
        partial void OnAmt05Changing(System.Nullable<decimal> value);
        partial void OnAmt05Changed();
        partial void OnAmt06Changing(System.Nullable<decimal> value);
        partial void OnAmt06Changed();
        partial void OnAmt07Changing(System.Nullable<decimal> value);
        partial void OnAmt07Changed();
        partial void OnAmt08Changing(System.Nullable<decimal> value);
        partial void OnAmt08Changed();
        partial void OnAmt09Changing(System.Nullable<decimal> value);
        partial void OnAmt09Changed();
        partial void OnAmt10Changing(System.Nullable<decimal> value);
        partial void OnAmt10Changed();
        partial void OnAmt11Changing(System.Nullable<decimal> value);
        partial void OnAmt11Changed();
        partial void OnAmt12Changing(System.Nullable<decimal> value);
        partial void OnAmt12Changed();
        partial void OnAmt13Changing(System.Nullable<decimal> value);
        partial void OnAmt13Changed();
        partial void OnAmt14Changing(System.Nullable<decimal> value);
        partial void OnAmt14Changed();
        partial void OnAmt15Changing(System.Nullable<decimal> value);
        partial void OnAmt15Changed();
        partial void OnAmt16Changing(System.Nullable<decimal> value);
        partial void OnAmt16Changed();
        partial void OnAmt17Changing(System.Nullable<decimal> value);
        partial void OnAmt17Changed();
        partial void OnAmt18Changing(System.Nullable<decimal> value);
        partial void OnAmt18Changed();
        partial void OnAmt19Changing(System.Nullable<decimal> value);
        partial void OnAmt19Changed();
        partial void OnAmt20Changing(System.Nullable<decimal> value);
        partial void OnAmt20Changed();
        partial void OnAmt21Changing(System.Nullable<decimal> value);
        partial void OnAmt21Changed();
        partial void OnAmt22Changing(System.Nullable<decimal> value);
        partial void OnAmt22Changed();
        partial void OnAmt23Changing(System.Nullable<decimal> value);
        partial void OnAmt23Changed();
        partial void OnAmt24Changing(System.Nullable<decimal> value);
        partial void OnAmt24Changed();
        partial void OnDetailTypeChanging(System.Nullable<int> value);
        partial void OnDetailTypeChanged();
        partial void OnRefIdChanging(System.Nullable<int> value);
        partial void OnRefIdChanged();
        #endregion
        
        /// <summary>
        /// LINQ to SQL builds loaded rows through this parameterless constructor too, then fills
        /// the storage fields. OnCreated therefore runs before any column value is present, whether
        /// the object is new or loaded.
        /// </summary>
        public FinBudAccDtl() {
            // A default EntityRef holds no entity, so the Ress getter returns null until something
            // assigns or loads one.
            this._Ress = default(EntityRef<Ress>);
            OnCreated();
        }
        
        /// <summary>
        /// IsDbGenerated leaves this column out of the INSERT. AutoSync.OnInsert makes LINQ to SQL
        /// read the generated identity back after the insert. Because Storage names the field, that
        /// write goes straight to _FbAccDtlId, bypassing the setter's hooks and events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbAccDtlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int FbAccDtlId {
            get {
                return this._FbAccDtlId;
            }
            set {
                // Assigning the value already stored does nothing. For example, setting 7 when 7
                // is held runs no hook and raises no event, so a tracking DataContext records no
                // change.
                if ((this._FbAccDtlId != value)) {
                    // The order matters. The hook can refuse the value first; PropertyChanging
                    // then fires while the old value is still in the field; only after that is the
                    // field written.
                    this.OnFbAccDtlIdChanging(value);
                    this.SendPropertyChanging();
                    this._FbAccDtlId = value;
                    // The property name passed here must match the property exactly. Listeners
                    // such as data bindings match on this string to know which property to
                    // re-read.
                    this.SendPropertyChanged("FbAccDtlId");
                    this.OnFbAccDtlIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, NOT NULL column. Nothing here relates it to any other entity; it is only
        /// an int to LINQ to SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", DbType="Int NOT NULL")]
        public int FbId {
            get {
                return this._FbId;
            }
            set {
                if ((this._FbId != value)) {
                    this.OnFbIdChanging(value);
                    this.SendPropertyChanging();
                    this._FbId = value;
                    this.SendPropertyChanged("FbId");
                    this.OnFbIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FbId: a NOT NULL int column with no association attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
        public int AccId {
            get {
                return this._AccId;
            }
            set {
                if ((this._AccId != value)) {
                    this.OnAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// For a nullable int, != is the lifted operator. Null against null counts as equal, so no
        /// event fires. Null to 3, or 3 to null, counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int")]
        public System.Nullable<int> AccType {
            get {
                return this._AccType;
            }
            set {
                if ((this._AccType != value)) {
                    this.OnAccTypeChanging(value);
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                    this.OnAccTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps a NOT NULL int column, so a new object sends 0 unless a caller assigns another
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailLevel", DbType="Int NOT NULL")]
        public int DetailLevel {
            get {
                return this._DetailLevel;
            }
            set {
                if ((this._DetailLevel != value)) {
                    this.OnDetailLevelChanging(value);
                    this.SendPropertyChanging();
                    this._DetailLevel = value;
                    this.SendPropertyChanged("DetailLevel");
                    this.OnDetailLevelChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column. As with AccType, moving between null and a number is a change,
        /// while null to null is not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int")]
        public System.Nullable<int> DimNum {
            get {
                return this._DimNum;
            }
            set {
                if ((this._DimNum != value)) {
                    this.OnDimNumChanging(value);
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column with no association. The class loads no related entity for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int")]
        public System.Nullable<int> DimDtlId {
            get {
                return this._DimDtlId;
            }
            set {
                if ((this._DimDtlId != value)) {
                    this.OnDimDtlIdChanging(value);
                    this.SendPropertyChanging();
                    this._DimDtlId = value;
                    this.SendPropertyChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This setter writes only _RespResId and leaves the _Ress EntityRef as it is. The Ress
        /// property setter, by contrast, writes both fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespResId", DbType="Int")]
        public System.Nullable<int> RespResId {
            get {
                return this._RespResId;
            }
            set {
                if ((this._RespResId != value)) {
                    this.OnRespResIdChanging(value);
                    this.SendPropertyChanging();
                    // Other code reaches this key in two ways: through this setter, or through the
                    // Ress setter, which writes this field directly.
                    this._RespResId = value;
                    this.SendPropertyChanged("RespResId");
                    this.OnRespResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain nullable int. Unlike RespResId, no association is mapped on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprResId", DbType="Int")]
        public System.Nullable<int> ApprResId {
            get {
                return this._ApprResId;
            }
            set {
                if ((this._ApprResId != value)) {
                    this.OnApprResIdChanging(value);
                    this.SendPropertyChanging();
                    this._ApprResId = value;
                    this.SendPropertyChanged("ApprResId");
                    this.OnApprResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a value with the same
        /// ticks but a different Kind therefore raises no event and leaves the field unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApprDate {
            get {
                return this._ApprDate;
            }
            set {
                if ((this._ApprDate != value)) {
                    this.OnApprDateChanging(value);
                    this.SendPropertyChanging();
                    this._ApprDate = value;
                    this.SendPropertyChanged("ApprDate");
                    this.OnApprDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain nullable int column with no association. Its setter follows the same
        /// compare-then-notify steps as the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId {
            get {
                return this._UpdateResId;
            }
            set {
                if ((this._UpdateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps SQL Server's datetime type, which stores time in steps of about 3.33 ms. A value
        /// read back after a save can differ by a few milliseconds from the one assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                if ((this._UpdateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,9) allows 18 digits in total, nine of them after the point, which leaves nine
        /// before it. The largest magnitude the column holds is therefore just under 1,000,000,000.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotal", DbType="Decimal(18,9)")]
        public System.Nullable<decimal> AmtTotal {
            get {
                return this._AmtTotal;
            }
            set {
                // Decimal equality ignores trailing zeros. Replacing 1.5 with 1.500 counts as no
                // change, so the new scale is never stored and no event fires.
                if ((this._AmtTotal != value)) {
                    this.OnAmtTotalChanging(value);
                    this.SendPropertyChanging();
                    this._AmtTotal = value;
                    this.SendPropertyChanged("AmtTotal");
                    this.OnAmtTotalChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) leaves 16 digits before the point and two after it. A value such as 12.345
        /// has more fractional digits than this column holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt01", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt01 {
            get {
                return this._Amt01;
            }
            set {
                // A nullable decimal compares by value through the lifted operator. Null to 0
                // counts as a change, because null and 0 are different values here.
                if ((this._Amt01 != value)) {
                    this.OnAmt01Changing(value);
                    this.SendPropertyChanging();
                    this._Amt01 = value;
                    this.SendPropertyChanged("Amt01");
                    this.OnAmt01Changed();
                }
            }
        }
        
        /// <summary>
        /// Same shape as Amt01: a nullable decimal column with two places after the point.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt02", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt02 {
            get {
                return this._Amt02;
            }
            set {
                if ((this._Amt02 != value)) {
                    this.OnAmt02Changing(value);
                    this.SendPropertyChanging();
                    this._Amt02 = value;
                    this.SendPropertyChanged("Amt02");
                    this.OnAmt02Changed();
                }
            }
        }
        
        /// <summary>
        /// Same shape as Amt01. Its hook pair is OnAmt03Changing and OnAmt03Changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt03", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt03 {
            get {
                return this._Amt03;
            }
            set {
                if ((this._Amt03 != value)) {
                    this.OnAmt03Changing(value);
                    this.SendPropertyChanging();
                    this._Amt03 = value;
                    this.SendPropertyChanged("Amt03");
                    this.OnAmt03Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt04", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt04 {
            get {
                return this._Amt04;
            }
            set {
                if ((this._Amt04 != value)) {
                    this.OnAmt04Changing(value);
                    this.SendPropertyChanging();
                    this._Amt04 = value;
                    this.SendPropertyChanged("Amt04");
                    this.OnAmt04Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt05", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt05 {
            get {
                return this._Amt05;
            }
            set {
                if ((this._Amt05 != value)) {
                    this.OnAmt05Changing(value);
                    this.SendPropertyChanging();
                    this._Amt05 = value;
                    this.SendPropertyChanged("Amt05");
                    this.OnAmt05Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt06", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt06 {
            get {
                return this._Amt06;
            }
            set {
                if ((this._Amt06 != value)) {
                    this.OnAmt06Changing(value);
                    this.SendPropertyChanging();
                    this._Amt06 = value;
                    this.SendPropertyChanged("Amt06");
                    this.OnAmt06Changed();
                }
            }
        }
        
        /// <summary>
        /// The numbered amount properties differ only in their column, field, hook names and the
        /// name string raised. A change to one leaves the others untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt07", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt07 {
            get {
                return this._Amt07;
            }
            set {
                if ((this._Amt07 != value)) {
                    this.OnAmt07Changing(value);
                    this.SendPropertyChanging();
                    this._Amt07 = value;
                    this.SendPropertyChanged("Amt07");
                    this.OnAmt07Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt08", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt08 {
            get {
                return this._Amt08;
            }
            set {
                if ((this._Amt08 != value)) {
                    this.OnAmt08Changing(value);
                    this.SendPropertyChanging();
                    this._Amt08 = value;
                    this.SendPropertyChanged("Amt08");
                    this.OnAmt08Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt09", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt09 {
            get {
                return this._Amt09;
            }
            set {
                if ((this._Amt09 != value)) {
                    this.OnAmt09Changing(value);
                    this.SendPropertyChanging();
                    this._Amt09 = value;
                    this.SendPropertyChanged("Amt09");
                    this.OnAmt09Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt10", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt10 {
            get {
                return this._Amt10;
            }
            set {
                if ((this._Amt10 != value)) {
                    this.OnAmt10Changing(value);
                    this.SendPropertyChanging();
                    this._Amt10 = value;
                    this.SendPropertyChanged("Amt10");
                    this.OnAmt10Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt11", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt11 {
            get {
                return this._Amt11;
            }
            set {
                if ((this._Amt11 != value)) {
                    this.OnAmt11Changing(value);
                    this.SendPropertyChanging();
                    this._Amt11 = value;
                    this.SendPropertyChanged("Amt11");
                    this.OnAmt11Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt12", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt12 {
            get {
                return this._Amt12;
            }
            set {
                if ((this._Amt12 != value)) {
                    this.OnAmt12Changing(value);
                    this.SendPropertyChanging();
                    this._Amt12 = value;
                    this.SendPropertyChanged("Amt12");
                    this.OnAmt12Changed();
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Amt01. The string "Amt13" raised below is what listeners match on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt13", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt13 {
            get {
                return this._Amt13;
            }
            set {
                if ((this._Amt13 != value)) {
                    this.OnAmt13Changing(value);
                    this.SendPropertyChanging();
                    this._Amt13 = value;
                    this.SendPropertyChanged("Amt13");
                    this.OnAmt13Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt14", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt14 {
            get {
                return this._Amt14;
            }
            set {
                if ((this._Amt14 != value)) {
                    this.OnAmt14Changing(value);
                    this.SendPropertyChanging();
                    this._Amt14 = value;
                    this.SendPropertyChanged("Amt14");
                    this.OnAmt14Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt15", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt15 {
            get {
                return this._Amt15;
            }
            set {
                if ((this._Amt15 != value)) {
                    this.OnAmt15Changing(value);
                    this.SendPropertyChanging();
                    this._Amt15 = value;
                    this.SendPropertyChanged("Amt15");
                    this.OnAmt15Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt16", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt16 {
            get {
                return this._Amt16;
            }
            set {
                if ((this._Amt16 != value)) {
                    this.OnAmt16Changing(value);
                    this.SendPropertyChanging();
                    this._Amt16 = value;
                    this.SendPropertyChanged("Amt16");
                    this.OnAmt16Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt17", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt17 {
            get {
                return this._Amt17;
            }
            set {
                if ((this._Amt17 != value)) {
                    this.OnAmt17Changing(value);
                    this.SendPropertyChanging();
                    this._Amt17 = value;
                    this.SendPropertyChanged("Amt17");
                    this.OnAmt17Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt18", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt18 {
            get {
                return this._Amt18;
            }
            set {
                if ((this._Amt18 != value)) {
                    this.OnAmt18Changing(value);
                    this.SendPropertyChanging();
                    this._Amt18 = value;
                    this.SendPropertyChanged("Amt18");
                    this.OnAmt18Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt19", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt19 {
            get {
                return this._Amt19;
            }
            set {
                if ((this._Amt19 != value)) {
                    this.OnAmt19Changing(value);
                    this.SendPropertyChanging();
                    this._Amt19 = value;
                    this.SendPropertyChanged("Amt19");
                    this.OnAmt19Changed();
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(18,2) shape as the other numbered amounts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt20", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt20 {
            get {
                return this._Amt20;
            }
            set {
                if ((this._Amt20 != value)) {
                    this.OnAmt20Changing(value);
                    this.SendPropertyChanging();
                    this._Amt20 = value;
                    this.SendPropertyChanged("Amt20");
                    this.OnAmt20Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt21", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt21 {
            get {
                return this._Amt21;
            }
            set {
                if ((this._Amt21 != value)) {
                    this.OnAmt21Changing(value);
                    this.SendPropertyChanging();
                    this._Amt21 = value;
                    this.SendPropertyChanged("Amt21");
                    this.OnAmt21Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt22", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt22 {
            get {
                return this._Amt22;
            }
            set {
                if ((this._Amt22 != value)) {
                    this.OnAmt22Changing(value);
                    this.SendPropertyChanging();
                    this._Amt22 = value;
                    this.SendPropertyChanged("Amt22");
                    this.OnAmt22Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt23", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt23 {
            get {
                return this._Amt23;
            }
            set {
                if ((this._Amt23 != value)) {
                    this.OnAmt23Changing(value);
                    this.SendPropertyChanging();
                    this._Amt23 = value;
                    this.SendPropertyChanged("Amt23");
                    this.OnAmt23Changed();
                }
            }
        }
        
        /// <summary>
        /// The last of the 24 numbered amount properties, with the same shape as Amt01.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt24", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amt24 {
            get {
                return this._Amt24;
            }
            set {
                if ((this._Amt24 != value)) {
                    this.OnAmt24Changing(value);
                    this.SendPropertyChanging();
                    this._Amt24 = value;
                    this.SendPropertyChanged("Amt24");
                    this.OnAmt24Changed();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column with no association attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="Int")]
        public System.Nullable<int> DetailType {
            get {
                return this._DetailType;
            }
            set {
                if ((this._DetailType != value)) {
                    this.OnDetailTypeChanging(value);
                    this.SendPropertyChanging();
                    this._DetailType = value;
                    this.SendPropertyChanged("DetailType");
                    this.OnDetailTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column. Unlike RespResId, no association is mapped on it, so LINQ to SQL
        /// loads no related entity for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId {
            get {
                return this._RefId;
            }
            set {
                if ((this._RefId != value)) {
                    this.OnRefIdChanging(value);
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Null while nobody has subscribed. SendPropertyChanging checks for that before raising.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised with the real property name after each field write.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before the backing field is overwritten. A LINQ to SQL DataContext tracking this
        /// entity uses the event to keep the original values, so it must fire while the old value
        /// is still in place. If a setter assigned the field first, the context would keep the new
        /// value as the original and could miss the change when submitting.
        /// </summary>
        /// <summary>
        /// The budget line's responsible resource (dbo.Ress by RespResId), which the responsible lists group by.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_FinBudAccDtl", Storage="_Ress", ThisKey="RespResId", OtherKey="RessID", IsForeignKey=true)]
        public Ress Ress {
            // Returns whatever the EntityRef holds. When a DataContext loaded this object with
            // deferred loading, the first read runs a query for the Ress matching RespResId.
            get {
                return this._Ress.Entity;
            }
            set {
                // When the new entity is the one already held, the setter does nothing: no event
                // fires and the key is left alone.
                if ((this._Ress.Entity != value)) {
                    // Only PropertyChanging fires here. No OnRespResIdChanging or
                    // OnRespResIdChanged hook runs, even though the key may change.
                    this.SendPropertyChanging();
                    this._Ress.Entity = value;
                    // Keeps the foreign key in step with the entity. Assigning a Ress whose RessID
                    // is 42 sets _RespResId to 42; assigning null sets it to null. The field is
                    // written directly, so no PropertyChanged for "RespResId" is raised.
                    this._RespResId = ((value != null) ? value.RessID : default(System.Nullable<int>));
                    // Listeners watching only RespResId are not told when the key changes through
                    // this path.
                    this.SendPropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Protected and virtual, so a subclass can change how notification works. With no handler
        /// attached, it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                // Passes the shared empty-name args, so no allocation happens on each change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, this allocates new args on each call so that the property
        /// name travels with the event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace WorkBook.Server.Services.Finance.Budgeting {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    //////////////////////////////////////////////////////////////////////////////////////
    /// 
    /// Emp
    /// 
    /// ////////////////////////////////////////////////////////////////////////////////////
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
    public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Emp's own shared args, separate from FinBudAccDtl's. They also carry an empty property
        /// name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key without IsDbGenerated, so the database supplies nothing. A caller must set
        /// it before an insert, and two new Emp objects left at 0 carry the same key.
        /// </summary>
        private int _EmpId;
        
        /// <summary>
        /// Null on a new Emp until EmpName is assigned, even though the column is NOT NULL.
        /// </summary>
        private string _EmpName;
        
        /// <summary>
        /// Maps a NOT NULL int column, so a new Emp sends 0 unless a caller sets it.
        /// </summary>
        private int _CompId;

        #region Extensibility Method Definitions
        /// <summary>
        /// Like FinBudAccDtl's hooks, these are removed with their calls unless some part of the
        /// class implements them.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// A Changing hook sees the proposed value first. Throwing there stops the change before
        /// the field or any event is touched.
        /// </summary>
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        #endregion
        
        /// <summary>
        /// Sets no field, so EmpId and CompId start at 0 and EmpName at null. LINQ to SQL also uses
        /// this constructor before it fills a loaded row.
        /// </summary>
        public Emp() {
            OnCreated();
        }
        
        /// <summary>
        /// Without IsDbGenerated, LINQ to SQL sends whatever EmpId holds in the INSERT and reads
        /// nothing back afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId {
            get {
                return this._EmpId;
            }
            set {
                // The same value assigned again raises nothing, so the DataContext sees no change.
                if ((this._EmpId != value)) {
                    this.OnEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL this column never holds null, and NVarChar(255) sets
        /// its width. The setter itself checks neither null nor length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName {
            get {
                return this._EmpName;
            }
            set {
                // String != compares text ordinally and is case-sensitive. "Ana" to "ana" counts
                // as a change, while an equal text in a different string instance does not.
                if ((this._EmpName != value)) {
                    this.OnEmpNameChanging(value);
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int column with no association attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                // Compare-then-notify as in the other setters. An unchanged value runs neither
                // hook.
                if ((this._CompId != value)) {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Null until a handler subscribes, such as a DataContext that tracks this Emp.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised with the property name after the field has been written.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can change how this notification is raised. It does nothing when
        /// no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                // Uses the shared empty-name args, so handlers cannot tell which property changed
                // from these args alone.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new args carrying the property name on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                // Handlers run synchronously, before the setter goes on to call its Changed hook.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
