/*
 * Maps two LINQ to SQL entity types, a dimension row and a financial-year row, whose mapped
 * properties all follow one pattern: the setter ignores an unchanged value, otherwise raises
 * PropertyChanging, stores the field, then raises PropertyChanged with the property name. The
 * PropertyChanging notice lets a DataContext copy the original values before the field changes, so
 * the order of steps inside each setter matters. Instances share no state except each class's
 * cached empty-name event args.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Finance.Budgeting {
	[Table(Name = "")]
	public class DimensionTemp : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args object is reused for every PropertyChanging event, so each such event
		/// reports an empty property name rather than the one being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbdId;
		
		private int _DimNum;
		
		private string _DimName;
		
		private System.Nullable<int> _FbId;
		
		public override string ToString() {
			// Calls ToString on DimName, so DimName must be set before the object is shown as
			// text.
			return this.DimName.ToString();
		}
		
		public DimensionTemp() {
		}
		
		/// <summary>
		/// Marked as primary key, which LINQ to SQL uses for identity tracking; the database does
		/// not generate it here, so the caller supplies the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbdId", IsPrimaryKey=true)]
		public int FbdId {
			get {
				return this._FbdId;
			}
			set {
				// The equality guard means that assigning the current value again raises no events
				// and leaves the entity unchanged for the change tracker.
				if ((this._FbdId != value)) {
					this.SendPropertyChanging();
					this._FbdId = value;
					this.SendPropertyChanged("FbdId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
		public int DimNum {
			get {
				return this._DimNum;
			}
			set {
				if ((this._DimNum != value)) {
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", CanBeNull=false)]
		public string DimName {
			get {
				return this._DimName;
			}
			set {
				// String != compares text, so assigning an equal string held in another instance
				// raises nothing.
				if ((this._DimName != value)) {
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId")]
		public System.Nullable<int> FbId {
			get {
				return this._FbId;
			}
			set {
				// Uses a lifted nullable comparison: going from null to null raises nothing, while
				// going from null to 5 or from 5 to null counts as a change.
				if ((this._FbId != value)) {
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add work before a change; it does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Table(Name="dbo.FinYear")]
	public class FinYear : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinYearId;
		
		private int _CompId;
		
		private int _FinYearIdx;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private string _FinYearNo;
		
		private System.Nullable<int> _TmpId;
		
		public override string ToString() {
			return this.FinYearNo.ToString();
		}
		
		public FinYear() {
		}
		
		/// <summary>
		/// The database assigns the identity on insert, and AutoSync.OnInsert copies it back into
		/// this property after SubmitChanges, so a new FinYear reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinYearId {
			get {
				return this._FinYearId;
			}
			set {
				if ((this._FinYearId != value)) {
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearIdx", DbType="Int NOT NULL")]
		public int FinYearIdx {
			get {
				return this._FinYearIdx;
			}
			set {
				if ((this._FinYearIdx != value)) {
					this.SendPropertyChanging();
					this._FinYearIdx = value;
					this.SendPropertyChanged("FinYearIdx");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate {
			get {
				return this._StartDate;
			}
			set {
				// DateTime != compares ticks only, so a value with the same ticks but a different
				// Kind raises no events and is not stored.
				if ((this._StartDate != value)) {
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate {
			get {
				return this._EndDate;
			}
			set {
				if ((this._EndDate != value)) {
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string FinYearNo {
			get {
				return this._FinYearNo;
			}
			set {
				if ((this._FinYearNo != value)) {
					this.SendPropertyChanging();
					this._FinYearNo = value;
					this.SendPropertyChanged("FinYearNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
