/*
 * Maps a cell to an object for LINQ to SQL. Each cell has a key, a column index, a text value, and
 * a link to its TmpRow through RowId. The TmpRow property keeps both sides in step: it moves the
 * cell out of the old row's TmpCells and into the new one's, and copies that row's key into RowId.
 * Once the reference is loaded or assigned, RowId can no longer be written directly, so the key
 * and the reference cannot disagree.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TmpCell : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CellId;
		
		private int _RowId;
		
		private int _ColumnIndex;
		
		private string _CellValue;
		
		/// <summary>
		/// While this holds no loaded or assigned value, RowId may still be set on its own.
		/// </summary>
		private EntityRef<TmpRow> _TmpRow;

		public TmpCell() {
			this._TmpRow = default(EntityRef<TmpRow>);
		}
		
		/// <summary>
		/// This key is not generated by the database, so callers supply distinct values themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellId", IsPrimaryKey=true)]
		public int CellId {
			get {
				return this._CellId;
			}
			set {
				if ((this._CellId != value)) {
					this.SendPropertyChanging();
					this._CellId = value;
					this.SendPropertyChanged("CellId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId")]
		public int RowId {
			get {
				return this._RowId;
			}
			set {
				if ((this._RowId != value)) {
					// Once TmpRow has been loaded or assigned, change the row through that
					// property instead, or this throws.
					if (this._TmpRow.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnIndex")]
		public int ColumnIndex {
			get {
				return this._ColumnIndex;
			}
			set {
				if ((this._ColumnIndex != value)) {
					this.SendPropertyChanging();
					this._ColumnIndex = value;
					this.SendPropertyChanged("ColumnIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellValue")]
		public string CellValue {
			get {
				return this._CellValue;
			}
			set {
				if ((this._CellValue != value)) {
					this.SendPropertyChanging();
					this._CellValue = value;
					this.SendPropertyChanged("CellValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TmpRow_TmpCell", Storage="_TmpRow", ThisKey="RowId", OtherKey="RowId", IsForeignKey=true)]
		public TmpRow TmpRow {
			get {
				return this._TmpRow.Entity;
			}
			set {
				TmpRow previousValue = this._TmpRow.Entity;
				// The second test lets a first assignment, even of null, go through and mark the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._TmpRow.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove. That way, when the old row's
						// detach handler sets TmpRow back to null, the nested call sees no change
						// and does nothing.
						this._TmpRow.Entity = null;
						previousValue.TmpCells.Remove(this);
					}
					this._TmpRow.Entity = value;
					if ((value != null)) {
						// Add runs the row's attach handler, which sets TmpRow to this row again.
						// That nested set is a no-op because the reference already holds value.
						value.TmpCells.Add(this);
						// The field is written directly, so the RowId setter's throw is bypassed.
						// For example, a row with RowId 7 gives this cell RowId 7.
						this._RowId = value.RowId;
					}
					else {
						this._RowId = default(int);
					}
					this.SendPropertyChanged("TmpRow");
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
	}
}
#pragma warning restore 1591
