/*
 * Maps one row of the dbo.wbMatGrpData table for LINQ to SQL, keyed by the pair MatGrpID and
 * MatID. Each row carries nullable money Cost and Sale values, hours per unit, update fields, a
 * quote transaction type and a database-generated RecId. Every setter first checks that the value
 * really differs, then runs its Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name and runs its Changed hook. The events let a change
 * tracker notice edits, and the partial hooks let other parts of the class react without altering
 * the setters.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrpData")]
	public partial class wbMatGrpData : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so setters allocate nothing for it, but listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _MatID this forms the composite primary key, since both columns are marked
		/// IsPrimaryKey.
		/// </summary>
		private int _MatGrpID;
		
		private int _MatID;
		
		/// <summary>
		/// Null here stands for SQL NULL in the Money column, which is distinct from a stored zero.
		/// </summary>
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		/// <summary>
		/// The column is Decimal(19,8), so it holds up to 11 digits before the point and 8 after.
		/// </summary>
		private System.Nullable<decimal> _HrsPerUnit;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _QuoteTransType;
		
		/// <summary>
		/// Filled by the database identity column rather than by callers, as set out on the RecId
		/// property.
		/// </summary>
		private int _RecId;
		
		public wbMatGrpData() {
			// With no implementation of this partial hook elsewhere in the class, the call does
			// nothing.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatGrpID {
			get {
				return this._MatGrpID;
			}
			set {
				// Assigning the value already held raises no events and runs no hooks, so repeated
				// identical sets leave the entity unchanged.
				if ((this._MatGrpID != value)) {
					this.OnMatGrpIDChanging(value);
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
					this.OnMatGrpIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID {
			get {
				return this._MatID;
			}
			set {
				if ((this._MatID != value)) {
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				// Lifted nullable comparison treats null and null as equal, but null and 0 as
				// different, so setting 0 over null raises both events.
				if ((this._Cost != value)) {
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale {
			get {
				return this._Sale;
			}
			set {
				if ((this._Sale != value)) {
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit {
			get {
				return this._HrsPerUnit;
			}
			set {
				if ((this._HrsPerUnit != value)) {
					this.OnHrsPerUnitChanging(value);
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
					this.OnHrsPerUnitChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType {
			get {
				return this._QuoteTransType;
			}
			set {
				if ((this._QuoteTransType != value)) {
					this.OnQuoteTransTypeChanging(value);
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
					this.OnQuoteTransTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps the value out of inserts, and AutoSync.Always reads it back from the
		/// database after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				if ((this._RecId != value)) {
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a listener still sees the old value on the
		/// entity.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call so each listener receives the name of the property
		/// that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Extensibility Method Definitions
		/// <summary>
		/// Each Changing hook receives the incoming value before it is stored, and each Changed
		/// hook runs after PropertyChanged.
		/// </summary>
		partial void OnCreated();
		partial void OnMatGrpIDChanging(int value);
		partial void OnMatGrpIDChanged();
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		partial void OnHrsPerUnitChanging(System.Nullable<decimal> value);
		partial void OnHrsPerUnitChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnQuoteTransTypeChanging(System.Nullable<int> value);
		partial void OnQuoteTransTypeChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
	}
}
