/*
 * Represents one cell of a temporary table as a client-side entity keyed by CellId, holding the
 * cell text, its column position and the RowId of its owning row. The TmpRow association keeps
 * both sides in step. Assigning a row copies that row's RowId into this cell and moves the cell
 * between the rows' TmpCells collections. The row reference is created lazily and resolves through
 * FilterTmpRow, which matches on RowId.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TmpCell' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class TmpCell : Entity
    {
        
        #region Member Variables
        private int _cellId = default(int);
        private string _cellValue;
        private int _columnIndex = default(int);
        private int _rowId = default(int);
        /// <summary>
        /// Created on the first read of TmpRow, not in the constructor, so it stays null until the
        /// association is touched.
        /// </summary>
        private EntityRef<TmpRow> _tmpRow;
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TmpCell"/> class.
        /// </summary>
        public TmpCell()
        {
        }
        
        /// <summary>
        /// Gets or sets the '_cellId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CellId
        {
            get
            {
                return this._cellId;
            }
            set
            {
                // The key setter validates, stores, then raises a plain property change, with no
                // data-member changing/changed pair.
                if ((this._cellId != value))
                {
                    this.ValidateProperty("CellId", value);
                    this._cellId = value;
                    this.RaisePropertyChanged("CellId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_cellValue' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CellValue
        {
            get
            {
                return this._cellValue;
            }
            set
            {
                if ((this._cellValue != value))
                {
                    this.RaiseDataMemberChanging("CellValue");
                    this.ValidateProperty("CellValue", value);
                    this._cellValue = value;
                    this.RaiseDataMemberChanged("CellValue");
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
        /// Gets or sets the '_rowId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // Writing RowId directly changes which row FilterTmpRow matches, but it does not
                // update any TmpCells collection. Moving the cell between collections is done by
                // the TmpRow setter.
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpRow' association.
        /// </summary>
        [Association("TmpRow_TmpCell", "RowId", "RowId", IsForeignKey=true)]
        public TmpRow TmpRow
        {
            get
            {
                if ((this._tmpRow == null))
                {
                    // The filter reads this cell's RowId each time it is called, so the reference
                    // follows later RowId changes.
                    this._tmpRow = new EntityRef<TmpRow>(this, "TmpRow", this.FilterTmpRow);
                }
                return this._tmpRow.Entity;
            }
            set
            {
                // Reading TmpRow here also creates _tmpRow if needed, so the later writes to
                // _tmpRow.Entity never meet a null field.
                if ((this.TmpRow != value))
                {
                    var previousValue = this.TmpRow;
                    this.ValidateProperty("TmpRow", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the cell leaves the old row's
                        // collection. Any call back into this setter with null then finds TmpRow
                        // already null and stops at the equality check.
                        this._tmpRow.Entity = null;
                        previousValue.TmpCells.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, assigning a row with RowId 7 sets this RowId to 7, which is
                        // what FilterTmpRow then matches. Clearing the row resets RowId to 0.
                        this.RowId = value.RowId;
                    }
                    else
                    {
                        this.RowId = default(int);
                    }
                    this._tmpRow.Entity = value;
                    if ((value != null))
                    {
                        // The reference is set before the add for the same reason: a call back
                        // into this setter with this value finds it already current.
                        value.TmpCells.Add(this);
                    }
                    this.RaisePropertyChanged("TmpRow");
                }
            }
        }
        
        /// <summary>
        /// The Filter to use on TmpRow.
        /// </summary>
        /// <param name="entity">The entity to test.</param>
        /// <returns>True if entity matches criteria, otherwise false.</returns>
        private bool FilterTmpRow(TmpRow entity)
        {
            // Matches by RowId alone, so for a cell whose RowId is 0 this accepts a row whose
            // RowId is 0.
            return (entity.RowId == this.RowId);
        }
        
        #region IIdentifiable members
        
        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The value of the identity.</returns>
        public override object GetIdentity()
        {
            // The identity is CellId, so cells that all still hold 0 report the same identity.
            return this._cellId;
        }
        #endregion
    }
}
