/*
 * Client-side WCF RIA Services entities for data-export parameters, the list choices each
 * parameter offers, and report cells. Each scalar setter does nothing unless the value really
 * changes. It validates the new value against the property's attributes, writes it, and raises
 * change notifications. ConcurrencyCheck and RoundtripOriginal keep original values for the
 * server's concurrency checks. The association properties keep both sides in step: setting a
 * parent copies its key fields into this entity's foreign keys and adds this entity to the
 * parent's collection, while setting null resets those keys to 0. DataExpParm and Recordset are
 * linked through the key pair (ExpId, ParmId); ReportCell links to a column through ColumnId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.FinanceAdministrator.DataExport;


    /// <summary>
    /// The 'DataExpParm' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.DataExport")]
    public sealed partial class DataExpParm : Entity
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DataExpParm()
        {
        }


        /// <summary>
        /// Gets or sets the 'ControlType' value.
        /// </summary>
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ControlType
        {
            get
            {
                return this._controlType;
            }
            set
            {
                // A real change runs, in order: the Changing hook, RaiseDataMemberChanging,
                // validation of the new value (here StringLength 128), the field write,
                // RaiseDataMemberChanged, then the Changed hook. Assigning the current value skips
                // all of it. Every scalar setter in these three classes follows this same order.
                if ((this._controlType != value))
                {
                    this.OnControlTypeChanging(value);
                    this.RaiseDataMemberChanging("ControlType");
                    this.ValidateProperty("ControlType", value);
                    this._controlType = value;
                    this.RaiseDataMemberChanged("ControlType");
                    this.OnControlTypeChanged();
                }
            }
        }
        private string _controlType;

        /// <summary>
        /// Partial hooks called by the setter above. A call to a partial method that has no
        /// implementing declaration in another part of this partial class does nothing.
        /// </summary>
        partial void OnControlTypeChanging(string value);
        partial void OnControlTypeChanged();

        /// <summary>
        /// Gets or sets the 'CtlName' value.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CtlName
        {
            get
            {
                return this._ctlName;
            }
            set
            {
                // Validation runs before the field is written and checks both Required and a
                // 50-character limit.
                if ((this._ctlName != value))
                {
                    this.OnCtlNameChanging(value);
                    this.RaiseDataMemberChanging("CtlName");
                    this.ValidateProperty("CtlName", value);
                    this._ctlName = value;
                    this.RaiseDataMemberChanged("CtlName");
                    this.OnCtlNameChanged();
                }
            }
        }
        private string _ctlName;

        partial void OnCtlNameChanging(string value);
        partial void OnCtlNameChanged();

        /// <summary>
        /// Gets or sets the 'DataExp' value.
        /// </summary>
        [Association("DataExp_DataExpParm", "ExpId", "ExpId", IsForeignKey=true)]
        public DataExp DataExp
        {
            get
            {
                // The EntityRef is created on first read, in either the getter or the setter,
                // because the setter reads this getter first. It is given FilterDataExp, so it
                // resolves to the export whose ExpId equals this parameter's ExpId.
                if ((this._dataExp == null))
                {
                    this._dataExp = new EntityRef<DataExp>(this, "DataExp", this.FilterDataExp);
                }
                return this._dataExp.Entity;
            }
            set
            {
                // Reading the property also creates _dataExp, so the later writes to
                // _dataExp.Entity never meet a null field.
                DataExp previousValue = this.DataExp;
                if ((previousValue != value))
                {
                    this.OnDataExpChanging(value);
                    this.ValidateProperty("DataExp", value);
                    // The old parent is dropped on both sides: first this entity's cached
                    // reference is cleared, then this parameter is removed from the old export's
                    // DataExpParms.
                    if ((previousValue != null))
                    {
                        this._dataExp.Entity = null;
                        previousValue.DataExpParms.Remove(this);
                    }
                    // The foreign key is copied before the reference and the collection are
                    // updated, so FilterDataExp already matches the new parent. For example,
                    // assigning an export whose ExpId is 7 sets ExpId to 7 first.
                    if ((value != null))
                    {
                        ExpId = value.ExpId;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0. ExpId is half of this
                        // entity's key, so its identity changes too.
                        ExpId = default(int);
                    }
                    this._dataExp.Entity = value;
                    if ((value != null))
                    {
                        // The reverse side is updated last, once ExpId already matches the new
                        // parent.
                        value.DataExpParms.Add(this);
                    }
                    // Plain RaisePropertyChanged is used, not the data-member events, because the
                    // association is not itself a DataMember.
                    this.RaisePropertyChanged("DataExp");
                    this.OnDataExpChanged();
                }
            }
        }
        /// <summary>
        /// Cached reference to the owning export. It stays null until the DataExp getter or setter
        /// first creates it.
        /// </summary>
        private EntityRef<DataExp> _dataExp;

        partial void OnDataExpChanging(DataExp value);
        partial void OnDataExpChanged();

        /// <summary>
        /// Gets or sets the 'ExpId' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ExpId
        {
            get
            {
                return this._expId;
            }
            set
            {
                // ExpId is both half of the composite key and the foreign key used by
                // FilterDataExp. Setting it directly changes only the field; the DataExp reference
                // is not reassigned here.
                if ((this._expId != value))
                {
                    this.OnExpIdChanging(value);
                    this.RaiseDataMemberChanging("ExpId");
                    this.ValidateProperty("ExpId", value);
                    this._expId = value;
                    this.RaiseDataMemberChanged("ExpId");
                    this.OnExpIdChanged();
                }
            }
        }
        private int _expId;

        partial void OnExpIdChanging(int value);
        partial void OnExpIdChanged();

        /// <summary>
        /// Gets or sets the 'ListRowsource' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string ListRowsource
        {
            get
            {
                return this._listRowsource;
            }
            set
            {
                if ((this._listRowsource != value))
                {
                    // ListRowsource has no length or required rule, so validation here has only
                    // the class-level attributes to check.
                    this.OnListRowsourceChanging(value);
                    this.RaiseDataMemberChanging("ListRowsource");
                    this.ValidateProperty("ListRowsource", value);
                    this._listRowsource = value;
                    this.RaiseDataMemberChanged("ListRowsource");
                    this.OnListRowsourceChanged();
                }
            }
        }
        private string _listRowsource;

        partial void OnListRowsourceChanging(string value);
        partial void OnListRowsourceChanged();

        /// <summary>
        /// Gets or sets the 'ParmId' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ParmId
        {
            get
            {
                return this._parmId;
            }
            set
            {
                // ParmId is the second half of the (ExpId, ParmId) key that GetIdentity builds and
                // that FilterRecordset matches on.
                if ((this._parmId != value))
                {
                    this.OnParmIdChanging(value);
                    this.RaiseDataMemberChanging("ParmId");
                    this.ValidateProperty("ParmId", value);
                    this._parmId = value;
                    this.RaiseDataMemberChanged("ParmId");
                    this.OnParmIdChanged();
                }
            }
        }
        private int _parmId;

        partial void OnParmIdChanging(int value);
        partial void OnParmIdChanged();

        /// <summary>
        /// Gets or sets the 'ParmName' value.
        /// </summary>
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ParmName
        {
            get
            {
                return this._parmName;
            }
            set
            {
                if ((this._parmName != value))
                {
                    // ParmName is Required with a 128-character limit, and both rules are checked
                    // before the field changes.
                    this.OnParmNameChanging(value);
                    this.RaiseDataMemberChanging("ParmName");
                    this.ValidateProperty("ParmName", value);
                    this._parmName = value;
                    this.RaiseDataMemberChanged("ParmName");
                    this.OnParmNameChanged();
                }
            }
        }
        private string _parmName;

        partial void OnParmNameChanging(string value);
        partial void OnParmNameChanged();

        /// <summary>
        /// Gets or sets the 'ParmVal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ParmVal
        {
            get
            {
                return this._parmVal;
            }
            set
            {
                if ((this._parmVal != value))
                {
                    this.OnParmValChanging(value);
                    this.RaiseDataMemberChanging("ParmVal");
                    this.ValidateProperty("ParmVal", value);
                    this._parmVal = value;
                    this.RaiseDataMemberChanged("ParmVal");
                    this.OnParmValChanged();
                }
            }
        }
        private string _parmVal;

        partial void OnParmValChanging(string value);
        partial void OnParmValChanged();

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is marked as computed by the database and is not part of the key, so
                // changing it leaves GetIdentity unchanged.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;

        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();

        /// <summary>
        /// Gets the 'Recordset' value.
        /// </summary>
        [Association("DataExpParm_Recordset", "ExpId,ParmId", "ExpId,ParmId")]
        public EntityCollection<Recordset> Recordset
        {
            get
            {
                if ((this._recordset == null))
                {
                    // The collection is created on first read. It uses FilterRecordset to pick its
                    // members and calls AttachRecordset or DetachRecordset when items are added or
                    // removed.
                    this._recordset = new EntityCollection<Recordset>(this, "Recordset", this.FilterRecordset, this.AttachRecordset, this.DetachRecordset);
                }
                return this._recordset;
            }
        }
        private EntityCollection<Recordset> _recordset;

        /// <summary>
        /// Matches the export by ExpId alone, since DataExp is joined on that single column.
        /// </summary>
        private bool FilterDataExp(DataExp entity)
        {
            return (entity.ExpId == this.ExpId);
        }

        /// <summary>
        /// Adding a Recordset to this collection sets its DataExpParm to this parameter. That
        /// setter then copies this parameter's ExpId and ParmId into the item.
        /// </summary>
        private void AttachRecordset(Recordset entity)
        {
            entity.DataExpParm = this;
        }

        /// <summary>
        /// Removing a Recordset sets its DataExpParm to null, which resets the item's ExpId and
        /// ParmId to 0.
        /// </summary>
        private void DetachRecordset(Recordset entity)
        {
            entity.DataExpParm = null;
        }

        /// <summary>
        /// Both key columns must match. For example, a parameter keyed (3, 2) selects recordsets
        /// with ExpId 3 and ParmId 2, but not (3, 5).
        /// </summary>
        private bool FilterRecordset(Recordset entity)
        {
            return ((entity.ExpId == this.ExpId) 
                        && (entity.ParmId == this.ParmId));
        }

        /// <summary>
        /// The identity is the composite key built from the backing fields. ExpId 3 and ParmId 2
        /// give the key (3, 2).
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._expId, this._parmId);
        }
    }

    /// <summary>
    /// The 'Recordset' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.DataExport")]
    public sealed partial class Recordset : Entity
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Recordset()
        {
        }


        /// <summary>
        /// Gets or sets the 'DataExpParm' value.
        /// </summary>
        [Association("DataExpParm_Recordset", "ExpId,ParmId", "ExpId,ParmId", IsForeignKey=true)]
        public DataExpParm DataExpParm
        {
            get
            {
                if ((this._dataExpParm == null))
                {
                    // Created on first access with FilterDataExpParm, so it resolves to the
                    // parameter whose ExpId and ParmId both equal this recordset's values.
                    this._dataExpParm = new EntityRef<DataExpParm>(this, "DataExpParm", this.FilterDataExpParm);
                }
                return this._dataExpParm.Entity;
            }
            set
            {
                // The same pattern as DataExpParm.DataExp, except that two foreign-key fields are
                // copied instead of one.
                DataExpParm previousValue = this.DataExpParm;
                if ((previousValue != value))
                {
                    this.OnDataExpParmChanging(value);
                    this.ValidateProperty("DataExpParm", value);
                    // The old parameter is cleared from this reference first, then this recordset
                    // is removed from that parameter's Recordset collection.
                    if ((previousValue != null))
                    {
                        this._dataExpParm.Entity = null;
                        previousValue.Recordset.Remove(this);
                    }
                    // Both key fields are copied before the reference is set and before the item
                    // joins the new collection. For example, a parameter (3, 2) makes this
                    // recordset (3, 2, Value), and its own Value is left unchanged.
                    if ((value != null))
                    {
                        ExpId = value.ExpId;
                        ParmId = value.ParmId;
                    }
                    else
                    {
                        // Detaching resets both foreign keys to 0. That changes two of the three
                        // parts of this entity's key.
                        ExpId = default(int);
                        ParmId = default(int);
                    }
                    this._dataExpParm.Entity = value;
                    if ((value != null))
                    {
                        // The item joins the new parent's collection only after its ExpId and
                        // ParmId already satisfy that parent's FilterRecordset.
                        value.Recordset.Add(this);
                    }
                    this.RaisePropertyChanged("DataExpParm");
                    this.OnDataExpParmChanged();
                }
            }
        }
        private EntityRef<DataExpParm> _dataExpParm;

        partial void OnDataExpParmChanging(DataExpParm value);
        partial void OnDataExpParmChanged();

        /// <summary>
        /// Gets or sets the 'ExpId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ExpId
        {
            get
            {
                return this._expId;
            }
            set
            {
                if ((this._expId != value))
                {
                    this.OnExpIdChanging(value);
                    this.RaiseDataMemberChanging("ExpId");
                    this.ValidateProperty("ExpId", value);
                    this._expId = value;
                    this.RaiseDataMemberChanged("ExpId");
                    this.OnExpIdChanged();
                }
            }
        }
        private int _expId;

        partial void OnExpIdChanging(int value);
        partial void OnExpIdChanged();

        /// <summary>
        /// Gets or sets the 'IsSelected' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if ((this._isSelected != value))
                {
                    // IsSelected is a bool with no validation attributes of its own, but it still
                    // goes through the same notify-and-validate sequence.
                    this.OnIsSelectedChanging(value);
                    this.RaiseDataMemberChanging("IsSelected");
                    this.ValidateProperty("IsSelected", value);
                    this._isSelected = value;
                    this.RaiseDataMemberChanged("IsSelected");
                    this.OnIsSelectedChanged();
                }
            }
        }
        private bool _isSelected;

        partial void OnIsSelectedChanging(bool value);
        partial void OnIsSelectedChanged();

        /// <summary>
        /// Gets or sets the 'ParmId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ParmId
        {
            get
            {
                return this._parmId;
            }
            set
            {
                if ((this._parmId != value))
                {
                    this.OnParmIdChanging(value);
                    this.RaiseDataMemberChanging("ParmId");
                    this.ValidateProperty("ParmId", value);
                    this._parmId = value;
                    this.RaiseDataMemberChanged("ParmId");
                    this.OnParmIdChanged();
                }
            }
        }
        private int _parmId;

        partial void OnParmIdChanging(int value);
        partial void OnParmIdChanged();

        /// <summary>
        /// Gets or sets the 'Text' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                if ((this._text != value))
                {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                    this.OnTextChanged();
                }
            }
        }
        private string _text;

        partial void OnTextChanging(string value);
        partial void OnTextChanged();

        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [Key()]
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Value is both Required and the third key part. A change here changes
                // GetIdentity's result, unlike the list item's Text.
                if ((this._value != value))
                {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        private string _value;

        partial void OnValueChanging(string value);
        partial void OnValueChanged();

        /// <summary>
        /// Mirrors DataExpParm.FilterRecordset from the other side: both ExpId and ParmId must be
        /// equal.
        /// </summary>
        private bool FilterDataExpParm(DataExpParm entity)
        {
            return ((entity.ExpId == this.ExpId) 
                        && (entity.ParmId == this.ParmId));
        }

        /// <summary>
        /// The identity is the triple (ExpId, ParmId, Value), for example (3, 2, "A"). Two
        /// recordsets under the same parameter are told apart only by Value.
        /// </summary>
        public override object GetIdentity()
        {
            // With Value still null, no key is built and null is returned, so a recordset whose
            // Value is unset has no identity even if ExpId and ParmId are set.
            if ((this._value == null))
            {
                return null;
            }
            return EntityKey.Create(this._expId, this._parmId, this._value);
        }

        /// <summary>
        /// Returns Text, so a recordset converted to a string shows its Text rather than its Value
        /// key. The result is null while Text is unset.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// The 'ReportCell' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.DataExport")]
    public sealed partial class ReportCell : Entity
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReportCell()
        {
        }


        /// <summary>
        /// Gets or sets the 'ColumnId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ColumnId
        {
            get
            {
                return this._columnId;
            }
            set
            {
                // ColumnId is half of the (ColumnId, RowId) key and is also the foreign key
                // matched by FilterReportColumn.
                if ((this._columnId != value))
                {
                    this.OnColumnIdChanging(value);
                    this.RaiseDataMemberChanging("ColumnId");
                    this.ValidateProperty("ColumnId", value);
                    this._columnId = value;
                    this.RaiseDataMemberChanged("ColumnId");
                    this.OnColumnIdChanged();
                }
            }
        }
        private int _columnId;

        partial void OnColumnIdChanging(int value);
        partial void OnColumnIdChanged();

        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // RowId is the other half of the key. It has no association in this class.
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        private int _rowId;

        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();

        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Value is Required but is not part of this entity's key, unlike Recordset.Value.
                if ((this._value != value))
                {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        private string _value;

        partial void OnValueChanging(string value);
        partial void OnValueChanged();

        /// <summary>
        /// The key order is ColumnId, then RowId. A cell in column 4, row 9 gets the key (4, 9).
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._columnId, this._rowId);
        }

        /// <summary>
        /// Cached reference to the owning column. It stays null until the ReportColumn property
        /// first creates it.
        /// </summary>
        private EntityRef<ReportColumn> _reportColumn;

        /// <summary>
        /// Gets or sets the column this cell belongs to (the cell's side of 'ReportColumn_ReportCell': ColumnId to the
        /// column's Id), as ReportColumn's ReportCells attach and detach it.
        /// </summary>
        [Association("ReportColumn_ReportCell", "ColumnId", "Id", IsForeignKey=true)]
        public ReportColumn ReportColumn
        {
            get
            {
                if ((this._reportColumn == null))
                {
                    // Lazily built with FilterReportColumn, so it resolves to the column whose Id
                    // equals this cell's ColumnId.
                    this._reportColumn = new EntityRef<ReportColumn>(this, "ReportColumn", this.FilterReportColumn);
                }
                return this._reportColumn.Entity;
            }
            set
            {
                // Reading through the getter makes sure _reportColumn exists before the writes
                // below use it.
                ReportColumn previous = this.ReportColumn;
                if ((previous != value))
                {
                    // This setter has no Changing or Changed hooks. It validates, relinks both
                    // sides, and raises PropertyChanged.
                    this.ValidateProperty("ReportColumn", value);
                    if ((previous != null))
                    {
                        this._reportColumn.Entity = null;
                        previous.ReportCells.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the column's Id into ColumnId before the reference and the
                        // collection are updated. A column with Id 4 makes this cell's key (4,
                        // RowId).
                        this.ColumnId = value.Id;
                    }
                    else
                    {
                        // Clearing the column resets ColumnId to 0, which also changes the cell's
                        // identity.
                        this.ColumnId = default(int);
                    }
                    this._reportColumn.Entity = value;
                    if ((value != null))
                    {
                        // The cell is added to the new column's ReportCells only after ColumnId
                        // already matches that column.
                        value.ReportCells.Add(this);
                    }
                    this.RaisePropertyChanged("ReportColumn");
                }
            }
        }

        /// <summary>
        /// Matches the column's Id to this cell's ColumnId, following the association's "ColumnId"
        /// to "Id" mapping.
        /// </summary>
        private bool FilterReportColumn(ReportColumn entity)
        {
            return (entity.Id == this.ColumnId);
        }
    }
}
