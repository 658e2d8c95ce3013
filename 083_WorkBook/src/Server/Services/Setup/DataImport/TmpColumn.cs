/*
 * Describes one column of a temporary table as a client-side entity keyed by ColumnId, with a
 * required name, an optional data-type string, a position and the TableId of its owning table.
 * Assigning TmpTable copies the table's TableId into this column and moves the column between the
 * tables' TmpColumns collections. It detaches from the old table before attaching to the new one.
 * The table reference is built lazily and resolves through FilterTmpTable, which matches on
 * TableId.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TmpColumn' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class TmpColumn : Entity
    {
        
        #region Member Variables
        private int _columnId = default(int);
        private int _columnIndex = default(int);
        private string _columnName;
        private string _dataType;
        private int _tableId = default(int);
        /// <summary>
        /// Stays null until TmpTable is first read. The setter also reads the getter first, so the
        /// reference exists before it is written.
        /// </summary>
        private EntityRef<TmpTable> _tmpTable;
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TmpColumn"/> class.
        /// </summary>
        public TmpColumn()
        {
        }
        
        /// <summary>
        /// Gets or sets the '_columnId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColumnId
        {
            get
            {
                return this._columnId;
            }
            set
            {
                // The key setter validates, stores and raises a plain property change, skipping
                // the data-member changing/changed pair used by the other members.
                if ((this._columnId != value))
                {
                    this.ValidateProperty("ColumnId", value);
                    this._columnId = value;
                    this.RaisePropertyChanged("ColumnId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_columnIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColumnIndex
        {
            get
            {
                return this._columnIndex;
            }
            set
            {
                // ColumnIndex is a plain int with no range attribute, so validation places no
                // bound on it, including negative numbers.
                if ((this._columnIndex != value))
                {
                    this.RaiseDataMemberChanging("ColumnIndex");
                    this.ValidateProperty("ColumnIndex", value);
                    this._columnIndex = value;
                    this.RaiseDataMemberChanged("ColumnIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_columnName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ColumnName
        {
            get
            {
                return this._columnName;
            }
            set
            {
                if ((this._columnName != value))
                {
                    this.RaiseDataMemberChanging("ColumnName");
                    // A null or empty name fails the Required check run here, before the field is
                    // written.
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_dataType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                // DataType is a free string with no attribute limiting its values, and nothing in
                // this class interprets it.
                if ((this._dataType != value))
                {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_tableId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TableId
        {
            get
            {
                return this._tableId;
            }
            set
            {
                // Setting TableId directly retargets FilterTmpTable but leaves the TmpColumns
                // collections untouched. Keeping those collections in step is done by the TmpTable
                // setter.
                if ((this._tableId != value))
                {
                    this.RaiseDataMemberChanging("TableId");
                    this.ValidateProperty("TableId", value);
                    this._tableId = value;
                    this.RaiseDataMemberChanged("TableId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpTable' association.
        /// </summary>
        [Association("TmpTable_TmpColumn", "TableId", "TableId", IsForeignKey=true)]
        public TmpTable TmpTable
        {
            get
            {
                if ((this._tmpTable == null))
                {
                    // The filter reads this column's current TableId each time it is called.
                    this._tmpTable = new EntityRef<TmpTable>(this, "TmpTable", this.FilterTmpTable);
                }
                return this._tmpTable.Entity;
            }
            set
            {
                // The comparison reads TmpTable through its getter, which also makes sure
                // _tmpTable exists before the assignments below.
                if ((this.TmpTable != value))
                {
                    var previousValue = this.TmpTable;
                    this.ValidateProperty("TmpTable", value);
                    if ((previousValue != null))
                    {
                        // Clearing the reference first means a call back into this setter with
                        // null meets an unchanged value and returns at the equality check.
                        this._tmpTable.Entity = null;
                        previousValue.TmpColumns.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, moving the column to a table with TableId 3 sets TableId to
                        // 3 before the reference is stored, so FilterTmpTable and the foreign key
                        // agree. Passing null sets TableId to 0.
                        this.TableId = value.TableId;
                    }
                    else
                    {
                        this.TableId = default(int);
                    }
                    this._tmpTable.Entity = value;
                    if ((value != null))
                    {
                        // The column is added only after the reference and TableId are set, so the
                        // new table's collection receives a column that already points to that
                        // table.
                        value.TmpColumns.Add(this);
                    }
                    this.RaisePropertyChanged("TmpTable");
                }
            }
        }
        
        /// <summary>
        /// The Filter to use on TmpTable.
        /// </summary>
        /// <param name="entity">The entity to test.</param>
        /// <returns>True if entity matches criteria, otherwise false.</returns>
        private bool FilterTmpTable(TmpTable entity)
        {
            // Equality on TableId is the only test, so a column still holding TableId 0 matches a
            // table whose TableId is 0.
            return (entity.TableId == this.TableId);
        }
        
        #region IIdentifiable members
        
        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The value of the identity.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed ColumnId, so columns that have not yet been given a key
            // all report 0.
            return this._columnId;
        }
        #endregion
    }
}
