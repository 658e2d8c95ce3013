/*
 * Maps two tables for LINQ to SQL: monthly pipeline estimate rows with twelve month columns and a
 * total, and a colour for each pipeline stage. Both classes share one pattern. A public property
 * wraps a private field named in the column's Storage setting. Its setter raises PropertyChanging
 * before the write and PropertyChanged after it, and only when the value really changes. A
 * DataContext that tracks these objects can therefore capture an entity's original state before
 * its first edit and mark it as changed.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Each row carries one estimate id, a numeric DataType with an optional title and sort
	/// position, twelve month values, a Total and a StartDate.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PipelineMonthEstimateData : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise. Listeners learn only that something on this object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _PipelineEstimateId;
		
		/// <summary>
		/// Stored as a plain int with no range check in this class, so any integer is accepted.
		/// </summary>
		private int _DataType;
		
		private string _DataTypeTitle;
		
		private System.Nullable<int> _SortOrder;
		
		/// <summary>
		/// M1 through M12 are nullable, so null marks a month with no figure and is kept apart from
		/// an entered zero.
		/// </summary>
		private System.Nullable<decimal> _M1;
		
		private System.Nullable<decimal> _M2;
		
		private System.Nullable<decimal> _M3;
		
		private System.Nullable<decimal> _M4;
		
		private System.Nullable<decimal> _M5;
		
		private System.Nullable<decimal> _M6;
		
		private System.Nullable<decimal> _M7;
		
		private System.Nullable<decimal> _M8;
		
		private System.Nullable<decimal> _M9;
		
		private System.Nullable<decimal> _M10;
		
		private System.Nullable<decimal> _M11;
		
		private System.Nullable<decimal> _M12;
		
		/// <summary>
		/// Setting M1 to M12 never updates Total. It is a separate stored column, and whoever fills
		/// the months must set it too.
		/// </summary>
		private System.Nullable<decimal> _Total;
		
		/// <summary>
		/// A non-nullable DateTime that starts as DateTime.MinValue until assigned. SQL Server's
		/// datetime type cannot hold that value, so an insert with an unset StartDate fails.
		/// </summary>
		private System.DateTime _StartDate;
		
		public PipelineMonthEstimateData() {
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the database assigns this key. After
		/// SubmitChanges inserts the row, the generated identity is read back into _RecordId. A
		/// value set here before an insert is not what ends up in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId {
			get {
				return this._RecordId;
			}
			set {
				// The equality guard suppresses both events when the new value matches the old
				// one. Assigning the same number twice does not mark the entity as modified.
				if ((this._RecordId != value)) {
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEstimateId", DbType="Int NOT NULL")]
		public int PipelineEstimateId {
			get {
				return this._PipelineEstimateId;
			}
			set {
				if ((this._PipelineEstimateId != value)) {
					this.SendPropertyChanging();
					this._PipelineEstimateId = value;
					this.SendPropertyChanged("PipelineEstimateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int NOT NULL")]
		public int DataType {
			get {
				return this._DataType;
			}
			set {
				if ((this._DataType != value)) {
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeTitle", DbType="NVarChar(250)")]
		public string DataTypeTitle {
			get {
				return this._DataTypeTitle;
			}
			set {
				// For strings, != compares contents, so assigning an equal but separate string
				// instance raises no events. A title longer than 250 characters passes here and is
				// only rejected when written to the NVarChar(250) column.
				if ((this._DataTypeTitle != value)) {
					this.SendPropertyChanging();
					this._DataTypeTitle = value;
					this.SendPropertyChanged("DataTypeTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder {
			get {
				return this._SortOrder;
			}
			set {
				if ((this._SortOrder != value)) {
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,1) keeps one digit after the point. SQL Server rounds a value such as 2.35 to
		/// 2.4 when it is stored, so a reload can differ from what was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M1 {
			get {
				return this._M1;
			}
			set {
				// With nullable operands, null != null is false, so clearing an already empty
				// month is a no-op. Null versus 0 counts as a change and raises both events.
				if ((this._M1 != value)) {
					this.SendPropertyChanging();
					this._M1 = value;
					this.SendPropertyChanged("M1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M2 {
			get {
				return this._M2;
			}
			set {
				if ((this._M2 != value)) {
					this.SendPropertyChanging();
					this._M2 = value;
					this.SendPropertyChanged("M2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M3 {
			get {
				return this._M3;
			}
			set {
				if ((this._M3 != value)) {
					this.SendPropertyChanging();
					this._M3 = value;
					this.SendPropertyChanged("M3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M4", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M4 {
			get {
				return this._M4;
			}
			set {
				if ((this._M4 != value)) {
					this.SendPropertyChanging();
					this._M4 = value;
					this.SendPropertyChanged("M4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M5", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M5 {
			get {
				return this._M5;
			}
			set {
				if ((this._M5 != value)) {
					this.SendPropertyChanging();
					this._M5 = value;
					this.SendPropertyChanged("M5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M6", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M6 {
			get {
				return this._M6;
			}
			set {
				if ((this._M6 != value)) {
					this.SendPropertyChanging();
					this._M6 = value;
					this.SendPropertyChanged("M6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M7", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M7 {
			get {
				return this._M7;
			}
			set {
				if ((this._M7 != value)) {
					this.SendPropertyChanging();
					this._M7 = value;
					this.SendPropertyChanged("M7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M8", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M8 {
			get {
				return this._M8;
			}
			set {
				if ((this._M8 != value)) {
					this.SendPropertyChanging();
					this._M8 = value;
					this.SendPropertyChanged("M8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M9", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M9 {
			get {
				return this._M9;
			}
			set {
				if ((this._M9 != value)) {
					this.SendPropertyChanging();
					this._M9 = value;
					this.SendPropertyChanged("M9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M10", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M10 {
			get {
				return this._M10;
			}
			set {
				if ((this._M10 != value)) {
					this.SendPropertyChanging();
					this._M10 = value;
					this.SendPropertyChanged("M10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M11", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M11 {
			get {
				return this._M11;
			}
			set {
				if ((this._M11 != value)) {
					this.SendPropertyChanging();
					this._M11 = value;
					this.SendPropertyChanged("M11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M12", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M12 {
			get {
				return this._M12;
			}
			set {
				if ((this._M12 != value)) {
					this.SendPropertyChanging();
					this._M12 = value;
					this.SendPropertyChanged("M12");
				}
			}
		}
		
		/// <summary>
		/// The same one-decimal rounding applies to Total. A Total computed in C# from unrounded
		/// months may differ slightly from the sum of the stored months.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> Total {
			get {
				return this._Total;
			}
			set {
				if ((this._Total != value)) {
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		/// <summary>
		/// StartDate is required by the column and compared by full DateTime value. A change only
		/// in the time of day still raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate {
			get {
				return this._StartDate;
			}
			set {
				if ((this._StartDate != value)) {
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the field is overwritten, which lets a tracking DataContext copy the
		/// entity's original values while they still hold the old state. Nothing happens when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property's literal name is created for each raise.
		/// Renaming a property without updating that string would send a name that no longer
		/// matches.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps the stage colour table, one row per stage, with the bar colour split into four integer
	/// channels.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineStageColor")]
	public class PipelineStageColor : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is a nullable int, so null compares as a distinct value. Nothing here
		/// prevents a key of null.
		/// </summary>
		private System.Nullable<int> _Stage;
		
		private string _StageDescr;
		
		/// <summary>
		/// The four channel columns are NOT NULL ints that default to 0 on a new object. The
		/// setters accept any integer; nothing in this class limits them to the 0–255 range a
		/// colour channel normally uses.
		/// </summary>
		private int _BarColourAlpha;
		
		private int _BarColourRed;
		
		private int _BarColourGreen;
		
		private int _BarColourBlue;
		
		public PipelineStageColor() {
		}
		
		/// <summary>
		/// Because Stage is the key and is not database-generated, the caller chooses it. Changing
		/// it on an attached entity means changing its identity, which LINQ to SQL refuses for
		/// tracked primary keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stage", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> Stage {
			get {
				return this._Stage;
			}
			set {
				if ((this._Stage != value)) {
					this.SendPropertyChanging();
					this._Stage = value;
					this.SendPropertyChanged("Stage");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other columns here, StageDescr is nullable and may be up to 1000 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageDescr", DbType="NVarChar(1000)")]
		public string StageDescr {
			get {
				return this._StageDescr;
			}
			set {
				if ((this._StageDescr != value)) {
					this.SendPropertyChanging();
					this._StageDescr = value;
					this.SendPropertyChanged("StageDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourAlpha", DbType="Int NOT NULL")]
		public int BarColourAlpha {
			get {
				return this._BarColourAlpha;
			}
			set {
				if ((this._BarColourAlpha != value)) {
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					this.SendPropertyChanged("BarColourAlpha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourRed", DbType="Int NOT NULL")]
		public int BarColourRed {
			get {
				return this._BarColourRed;
			}
			set {
				if ((this._BarColourRed != value)) {
					this.SendPropertyChanging();
					this._BarColourRed = value;
					this.SendPropertyChanged("BarColourRed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourGreen", DbType="Int NOT NULL")]
		public int BarColourGreen {
			get {
				return this._BarColourGreen;
			}
			set {
				if ((this._BarColourGreen != value)) {
					this.SendPropertyChanging();
					this._BarColourGreen = value;
					this.SendPropertyChanged("BarColourGreen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourBlue", DbType="Int NOT NULL")]
		public int BarColourBlue {
			get {
				return this._BarColourBlue;
			}
			set {
				if ((this._BarColourBlue != value)) {
					this.SendPropertyChanging();
					this._BarColourBlue = value;
					this.SendPropertyChanged("BarColourBlue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Works the same way as in the estimate class, reusing this class's own empty-name args
		/// instance.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is updated, so handlers that read the property see the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
