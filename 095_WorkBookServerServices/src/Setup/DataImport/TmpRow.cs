/*
 * Maps a row to an object for LINQ to SQL. Each row belongs to a TmpTable through TableId and owns
 * its cells through an EntitySet. The constructor wires the set to attach and detach handlers, so
 * adding or removing a cell sets or clears that cell's TmpRow, and with it the cell's RowId. The
 * TmpTable property keeps the table side in step the same way: it moves this row between the
 * tables' TmpRows collections and copies the table's key into TableId.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TmpRow : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _TableId;
		
		private EntitySet<TmpCell> _TmpCells;
		
		private EntityRef<TmpTable> _TmpTable;

		public TmpRow() {
			// The handlers are bound here, so every change to the cell collection also updates the
			// cells' back-references.
			this._TmpCells = new EntitySet<TmpCell>(new Action<TmpCell>(this.attach_TmpCells), new Action<TmpCell>(this.detach_TmpCells));
			this._TmpTable = default(EntityRef<TmpTable>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", IsPrimaryKey=true)]
		public int RowId {
			get {
				return this._RowId;
			}
			set {
				if ((this._RowId != value)) {
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableId")]
		public int TableId {
			get {
				return this._TableId;
			}
			set {
				if ((this._TableId != value)) {
					// Once TmpTable has been loaded or assigned, TableId can only change through
					// that property.
					if (this._TmpTable.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TmpRow_TmpCell", Storage="_TmpCells", ThisKey="RowId", OtherKey="RowId")]
		public EntitySet<TmpCell> TmpCells {
			get {
				return this._TmpCells;
			}
			set {
				// Assign replaces the set's contents instead of the set object itself, so the
				// handlers wired in the constructor stay in place.
				this._TmpCells.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TmpTable_TmpRow", Storage="_TmpTable", ThisKey="TableId", OtherKey="TableId", IsForeignKey=true)]
		public TmpTable TmpTable {
			get {
				return this._TmpTable.Entity;
			}
			set {
				TmpTable previousValue = this._TmpTable.Entity;
				if (((previousValue != value) 
							|| (this._TmpTable.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removal, so a nested reset from the old
						// table's collection sees no change.
						this._TmpTable.Entity = null;
						previousValue.TmpRows.Remove(this);
					}
					this._TmpTable.Entity = value;
					if ((value != null)) {
						value.TmpRows.Add(this);
						// The table's key is copied straight into the field, bypassing the TableId
						// guard. A null table leaves 0.
						this._TableId = value.TableId;
					}
					else {
						this._TableId = default(int);
					}
					this.SendPropertyChanged("TmpTable");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_TmpCells(TmpCell entity) {
			// Setting the cell's TmpRow gives the cell this row's RowId and keeps it tied to the
			// row it was added to.
			this.SendPropertyChanging();
			entity.TmpRow = this;
		}
		
		private void detach_TmpCells(TmpCell entity) {
			this.SendPropertyChanging();
			// Clearing the cell's reference resets its RowId to 0.
			entity.TmpRow = null;
		}
	}
}
#pragma warning restore 1591
