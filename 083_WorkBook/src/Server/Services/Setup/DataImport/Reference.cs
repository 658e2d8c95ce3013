/*
 * Client-side entity classes for the data import area; each derives from the RIA Services Entity
 * base, which supplies change tracking, validation and identity, and these classes connect their
 * fields to that base.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    /// <summary>
    /// The contract namespace is one string split over two literals and joined with +. It must
    /// equal the server's data contract namespace, or the serializer will not map TmpRow members to
    /// the data sent over the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImpo" +
        "rt")]
    public sealed class TmpRow : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key. GetIdentity reads it directly, so a write here skips
        /// validation and change notification.
        /// </summary>
        private int _rowId;
        
        private int _tableId;
        
        /// <summary>
        /// Created on the first read of TmpCells and kept for the life of the row.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<TmpCell> _tmpCells;
        
        /// <summary>
        /// Created on the first read of TmpTable. The TmpTable setter calls that getter first, so
        /// this field is never null when the setter uses it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<TmpTable> _tmpTable;

        public TmpRow() {
        }

        /// <summary>
        /// RowId is the key. Editable(false, AllowInitialValue=true) lets it be set when the row is
        /// first created but not edited afterwards. ConcurrencyCheck with RoundtripOriginal sends
        /// the original value back with updates so the server can detect a concurrent change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Because of the equality test, assigning the current value raises no events and
                // skips validation.
                if ((this._rowId != value)) {
                    // Validation runs before the field is written, so if ValidateProperty throws,
                    // _rowId keeps its old value.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Key members raise only PropertyChanged. The other data members also raise
                    // DataMemberChanging and DataMemberChanged, which the base class records as
                    // modifications.
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TableId {
            get {
                return this._tableId;
            }
            set {
                if ((this._tableId != value)) {
                    // Changing comes before validation and the write, and Changed comes after, so
                    // the base class can capture the original TableId before it is replaced.
                    this.RaiseDataMemberChanging("TableId");
                    this.ValidateProperty("TableId", value);
                    this._tableId = value;
                    this.RaiseDataMemberChanged("TableId");
                }
            }
        }
        
        /// <summary>
        /// Both ends of the association use RowId, so this row's cells are those whose RowId equals
        /// this row's RowId, as FilterTmpCells checks.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("TmpRow_TmpCell", "RowId", "RowId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TmpCell> TmpCells {
            get {
                if ((this._tmpCells == null)) {
                    // The collection gets a filter that decides membership, plus attach and detach
                    // callbacks. These keep each cell's TmpRow pointing back at this row as cells
                    // are added or removed.
                    this._tmpCells = new System.ServiceModel.DomainServices.Client.EntityCollection<TmpCell>(this, "TmpCells", this.FilterTmpCells, this.AttachTmpCells, this.DetachTmpCells);
                }
                return this._tmpCells;
            }
        }
        
        /// <summary>
        /// IsForeignKey marks TableId on this row as the foreign key that holds the link to its
        /// table.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("TmpTable_TmpRow", "TableId", "TableId", IsForeignKey=true)]
        public TmpTable TmpTable {
            get {
                if ((this._tmpTable == null)) {
                    // Unlike the cell collection, the reference needs only a filter:
                    // FilterTmpTable picks the table whose TableId matches this row's TableId.
                    this._tmpTable = new System.ServiceModel.DomainServices.Client.EntityRef<TmpTable>(this, "TmpTable", this.FilterTmpTable);
                }
                return this._tmpTable.Entity;
            }
            set {
                // Reading through the getter rather than the field makes sure _tmpTable exists
                // before it is used below.
                TmpTable previous = this.TmpTable;
                if ((previous != value)) {
                    this.ValidateProperty("TmpTable", value);
                    if ((previous != null)) {
                        // The reference is cleared before the row is removed from the old table's
                        // collection. If that removal runs DetachTmpRows, which sets TmpTable to
                        // null on this row, the nested setter finds previous already equal to
                        // value and returns at once instead of recursing.
                        this._tmpTable.Entity = null;
                        previous.TmpRows.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new table. For example, moving a row from
                        // table 3 to table 5 sets TableId to 5 here, and assigning null sets it to
                        // 0 in the else branch.
                        this.TableId = value.TableId;
                    }
                    else {
                        this.TableId = 0;
                    }
                    // The reference is set before the row is added to the new collection. If the
                    // Add call runs AttachTmpRows, which assigns TmpTable = this, the nested
                    // setter finds the value unchanged and does nothing.
                    this._tmpTable.Entity = value;
                    if ((value != null)) {
                        value.TmpRows.Add(this);
                    }
                    // Only this property's change is announced here; the TableId assignment above
                    // raised its own events.
                    this.RaisePropertyChanged("TmpTable");
                }
            }
        }
        
        /// <summary>
        /// Attach callback for TmpCells: it points the added cell's TmpRow at this row.
        /// </summary>
        private void AttachTmpCells(TmpCell entity) {
            entity.TmpRow = this;
        }
        
        /// <summary>
        /// Detach callback for TmpCells: it clears the removed cell's TmpRow.
        /// </summary>
        private void DetachTmpCells(TmpCell entity) {
            entity.TmpRow = null;
        }
        
        /// <summary>
        /// Membership test for TmpCells: a cell belongs to this row when its RowId equals this
        /// row's RowId.
        /// </summary>
        private bool FilterTmpCells(TmpCell entity) {
            return (entity.RowId == this.RowId);
        }
        
        /// <summary>
        /// Match test for the TmpTable reference. A row whose TableId is 0, as after clearing its
        /// table, matches only a table whose TableId is also 0.
        /// </summary>
        private bool FilterTmpTable(TmpTable entity) {
            return (entity.TableId == this.TableId);
        }
        
        /// <summary>
        /// Returns the boxed RowId as the identity the base class uses to tell rows apart, so two
        /// rows with the same RowId share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
    }
    
    /// <summary>
    /// Parent of TmpRow and TmpColumn. Its TableId key is the value that the TmpRows and TmpColumns
    /// filters compare against each child's TableId.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImpo" +
        "rt")]
    public sealed class TmpTable : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _name;
        
        private int _tableId;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<TmpColumn> _tmpColumns;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<TmpRow> _tmpRows;

        public TmpTable() {
        }

        /// <summary>
        /// Required makes ValidateProperty reject a null or empty Name. The concurrency attributes
        /// send the original Name back with updates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// TableId is the key and can be set only when the table is first created. Rows and columns
        /// link to this table purely by holding the same TableId value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int TableId {
            get {
                return this._tableId;
            }
            set {
                if ((this._tableId != value)) {
                    this.ValidateProperty("TableId", value);
                    this._tableId = value;
                    this.RaisePropertyChanged("TableId");
                }
            }
        }
        
        /// <summary>
        /// The columns of this table are those whose TableId equals this table's TableId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("TmpTable_TmpColumn", "TableId", "TableId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TmpColumn> TmpColumns {
            get {
                if ((this._tmpColumns == null)) {
                    // Created on first read, like TmpRows. Its attach and detach callbacks set or
                    // clear each column's TmpTable.
                    this._tmpColumns = new System.ServiceModel.DomainServices.Client.EntityCollection<TmpColumn>(this, "TmpColumns", this.FilterTmpColumns, this.AttachTmpColumns, this.DetachTmpColumns);
                }
                return this._tmpColumns;
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("TmpTable_TmpRow", "TableId", "TableId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TmpRow> TmpRows {
            get {
                if ((this._tmpRows == null)) {
                    // The callbacks given here go through TmpRow's TmpTable setter, which updates
                    // the row's TableId as well as the reference, keeping both sides consistent.
                    this._tmpRows = new System.ServiceModel.DomainServices.Client.EntityCollection<TmpRow>(this, "TmpRows", this.FilterTmpRows, this.AttachTmpRows, this.DetachTmpRows);
                }
                return this._tmpRows;
            }
        }
        
        /// <summary>
        /// Attach callback for TmpColumns: it points the column's TmpTable at this table.
        /// </summary>
        private void AttachTmpColumns(TmpColumn entity) {
            entity.TmpTable = this;
        }
        
        /// <summary>
        /// Detach callback for TmpColumns: it clears the column's TmpTable.
        /// </summary>
        private void DetachTmpColumns(TmpColumn entity) {
            entity.TmpTable = null;
        }
        
        /// <summary>
        /// A column belongs to this table when their TableId values are equal.
        /// </summary>
        private bool FilterTmpColumns(TmpColumn entity) {
            return (entity.TableId == this.TableId);
        }
        
        /// <summary>
        /// Assigning TmpTable runs TmpRow's setter, which copies this table's TableId into the
        /// row's foreign key.
        /// </summary>
        private void AttachTmpRows(TmpRow entity) {
            entity.TmpTable = this;
        }
        
        /// <summary>
        /// Clearing goes through the same setter, which also sets the row's TableId to 0.
        /// </summary>
        private void DetachTmpRows(TmpRow entity) {
            entity.TmpTable = null;
        }
        
        /// <summary>
        /// A row belongs to this table when its TableId foreign key equals this table's TableId.
        /// </summary>
        private bool FilterTmpRows(TmpRow entity) {
            return (entity.TableId == this.TableId);
        }
        
        /// <summary>
        /// Returns the boxed TableId as this table's identity.
        /// </summary>
        public override object GetIdentity() {
            return this._tableId;
        }
    }
}

namespace WorkBook.Server.Services.Setup.DataLogging {
    /// <summary>
    /// Holds one change-log record keyed by ChangeLogId. It has no associations, so each instance
    /// stands alone and its data members are plain values.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataLoggi" +
        "ng")]
    public sealed class ChangeLogData : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _changeLogId;
        
        private string _colTitle;
        
        /// <summary>
        /// For this Nullable field the setter's != treats null and null as equal, so assigning null
        /// twice raises events once. Null against any number counts as a change.
        /// </summary>
        private System.Nullable<int> _columnKey;
        
        private string _newValue;
        
        private string _tabTitle;
        
        private string _updateByResource;
        
        /// <summary>
        /// Nullable like ColumnKey: null against null is no change, and null against any date is a
        /// change.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;

        public ChangeLogData() {
        }

        /// <summary>
        /// Key member. It is settable at creation only and raises PropertyChanged without the
        /// DataMember change events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ChangeLogId {
            get {
                return this._changeLogId;
            }
            set {
                if ((this._changeLogId != value)) {
                    this.ValidateProperty("ChangeLogId", value);
                    this._changeLogId = value;
                    this.RaisePropertyChanged("ChangeLogId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ColTitle {
            get {
                return this._colTitle;
            }
            set {
                if ((this._colTitle != value)) {
                    // As with the other non-key members, Changing and Changed bracket validation
                    // and the write so the base class can keep the original value.
                    this.RaiseDataMemberChanging("ColTitle");
                    this.ValidateProperty("ColTitle", value);
                    this._colTitle = value;
                    this.RaiseDataMemberChanged("ColTitle");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ColumnKey {
            get {
                return this._columnKey;
            }
            set {
                if ((this._columnKey != value)) {
                    this.RaiseDataMemberChanging("ColumnKey");
                    this.ValidateProperty("ColumnKey", value);
                    this._columnKey = value;
                    this.RaiseDataMemberChanged("ColumnKey");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                if ((this._newValue != value)) {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TabTitle {
            get {
                return this._tabTitle;
            }
            set {
                if ((this._tabTitle != value)) {
                    this.RaiseDataMemberChanging("TabTitle");
                    this.ValidateProperty("TabTitle", value);
                    this._tabTitle = value;
                    this.RaiseDataMemberChanged("TabTitle");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string UpdateByResource {
            get {
                return this._updateByResource;
            }
            set {
                if ((this._updateByResource != value)) {
                    this.RaiseDataMemberChanging("UpdateByResource");
                    this.ValidateProperty("UpdateByResource", value);
                    this._updateByResource = value;
                    this.RaiseDataMemberChanged("UpdateByResource");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ChangeLogId as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._changeLogId;
        }
    }
    
    /// <summary>
    /// Its key is made of two parts, ColName and TabName, both required and both settable only at
    /// creation. The two titles are ordinary tracked members.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataLoggi" +
        "ng")]
    public sealed class DataDicTableLoggingTree : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _colName;
        
        private string _columnTitle;
        
        private string _tableTitle;
        
        private string _tabName;

        public DataDicTableLoggingTree() {
        }

        /// <summary>
        /// First half of the composite key. It must be non-empty under Required, and it is compared
        /// with its original value for concurrency.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ColName {
            get {
                return this._colName;
            }
            set {
                if ((this._colName != value)) {
                    this.ValidateProperty("ColName", value);
                    this._colName = value;
                    this.RaisePropertyChanged("ColName");
                }
            }
        }
        
        /// <summary>
        /// Required, so ValidateProperty rejects a null or empty title before the field changes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ColumnTitle {
            get {
                return this._columnTitle;
            }
            set {
                if ((this._columnTitle != value)) {
                    this.RaiseDataMemberChanging("ColumnTitle");
                    this.ValidateProperty("ColumnTitle", value);
                    this._columnTitle = value;
                    this.RaiseDataMemberChanged("ColumnTitle");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string TableTitle {
            get {
                return this._tableTitle;
            }
            set {
                if ((this._tableTitle != value)) {
                    this.RaiseDataMemberChanging("TableTitle");
                    this.ValidateProperty("TableTitle", value);
                    this._tableTitle = value;
                    this.RaiseDataMemberChanged("TableTitle");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, with the same rules as ColName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string TabName {
            get {
                return this._tabName;
            }
            set {
                if ((this._tabName != value)) {
                    this.ValidateProperty("TabName", value);
                    this._tabName = value;
                    this.RaisePropertyChanged("TabName");
                }
            }
        }
        
        public override object GetIdentity() {
            // Until both key parts are set there is no identity, so null is returned instead of a
            // partial key.
            if (((this._colName == null) 
                        || (this._tabName == null))) {
                return null;
            }
            // The parts are combined in a fixed order, ColName then TabName, so ("A","B") and
            // ("B","A") form different keys.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._colName, this._tabName);
        }
    }
    
    /// <summary>
    /// Has the same shape as DataDicTableLoggingTree, with the same ColName and TabName composite
    /// key, plus an EnableLogging value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataLoggi" +
        "ng")]
    public sealed class DataDicTree : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _colName;
        
        private string _columnTitle;
        
        private int _enableLogging;
        
        private string _tableTitle;
        
        private string _tabName;

        public DataDicTree() {
        }

        /// <summary>
        /// First half of the composite key: required, set at creation only, and round-tripped for
        /// concurrency.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string ColName {
            get {
                return this._colName;
            }
            set {
                if ((this._colName != value)) {
                    this.ValidateProperty("ColName", value);
                    this._colName = value;
                    this.RaisePropertyChanged("ColName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ColumnTitle {
            get {
                return this._columnTitle;
            }
            set {
                if ((this._columnTitle != value)) {
                    this.RaiseDataMemberChanging("ColumnTitle");
                    this.ValidateProperty("ColumnTitle", value);
                    this._columnTitle = value;
                    this.RaiseDataMemberChanged("ColumnTitle");
                }
            }
        }
        
        /// <summary>
        /// No validation attribute limits EnableLogging, so ValidateProperty accepts any int.
        /// Changes to it are tracked like the other non-key members.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnableLogging {
            get {
                return this._enableLogging;
            }
            set {
                if ((this._enableLogging != value)) {
                    this.RaiseDataMemberChanging("EnableLogging");
                    this.ValidateProperty("EnableLogging", value);
                    this._enableLogging = value;
                    this.RaiseDataMemberChanged("EnableLogging");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TableTitle {
            get {
                return this._tableTitle;
            }
            set {
                if ((this._tableTitle != value)) {
                    this.RaiseDataMemberChanging("TableTitle");
                    this.ValidateProperty("TableTitle", value);
                    this._tableTitle = value;
                    this.RaiseDataMemberChanged("TableTitle");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, with the same rules as ColName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public string TabName {
            get {
                return this._tabName;
            }
            set {
                if ((this._tabName != value)) {
                    this.ValidateProperty("TabName", value);
                    this._tabName = value;
                    this.RaisePropertyChanged("TabName");
                }
            }
        }
        
        public override object GetIdentity() {
            // Returns null while either key part is unset, as in DataDicTableLoggingTree.
            if (((this._colName == null) 
                        || (this._tabName == null))) {
                return null;
            }
            // The key order is ColName then TabName, matching the other tree class.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._colName, this._tabName);
        }
    }
}
