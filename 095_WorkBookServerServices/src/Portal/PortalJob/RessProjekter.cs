/*
 * Maps one row of the dbo.RessProjekter table to a LINQ to SQL entity whose properties each wrap a
 * private storage field named in its column attribute. LINQ to SQL fills those fields directly
 * when it materializes a row, so loading raises no events. Code that assigns a property goes
 * through a setter that compares, raises PropertyChanging, stores and then raises PropertyChanged.
 * A DataContext tracking the object relies on that PropertyChanging call, made before the field
 * changes, to capture original values and mark the row for update on SubmitChanges. Assigning the
 * value a property already holds is ignored, so it never marks the row dirty.
 */
namespace WorkBook.Server.Services.Portal.PortalJob {
	using System;
	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	/// <summary>
	/// LINQ to SQL's identity cache keys instances of this class by ProjektID alone, the only
	/// column marked IsPrimaryKey; RessID takes no part in identity. No column sets UpdateCheck or
	/// IsVersion, so the default UpdateCheck.Always applies and every mapped column's original
	/// value goes into the WHERE clause of updates and deletes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields named by each column's Storage setting; LINQ to SQL writes them directly
		/// when loading rows, which is why materialization skips the setters and their
		/// notifications.
		/// </summary>
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;
		
		private bool _ProjektPrimaer;
		
		private bool _ProjektStatus;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields map to Int columns without NOT NULL, so null stands for a
		/// database NULL; the plain int and bool fields map to NOT NULL columns and start at 0 and
		/// false on a new instance.
		/// </summary>
		private System.Nullable<int> _RessIDAnsvar;
		
		private int _Projektnr;
		
		private int _ColorID;
		
		private string _BudgetAdress;
		
		private string _BudgetComment;
		
		private System.Nullable<System.DateTime> _BudgetDate;
		
		private string _BudgetForeword;
		
		private string _BudgetHeadline;
		
		private System.Nullable<int> _BudgetRespEmpId;
		
		private string _PoejectDescr;
		
		private System.Nullable<int> _TaskJobId;
		
		private string _ProjectFolder;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _QuoteLCID;
		
		private bool _JobQuoteVis;
		
		private bool _JobQuotePriceVis;
		
		private bool _PhsVis;
		
		private bool _PhsPriceVis;
		
		/// <summary>
		/// A byte over a TinyInt column, holding 0 to 255, unlike the neighbouring bool flags
		/// mapped to Bit.
		/// </summary>
		private byte _ActVis;
		
		private bool _ActHoursVis;
		
		private bool _ActLineMove;
		
		private bool _ActLineVis;
		
		private bool _ActPriceVis;
		
		private bool _DecimalVis;
		
		private bool _GrandTotVis;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _SalesManagerEmpId;
		
		private System.Nullable<int> _ProductionManagerEmpId;
		/// <summary>
		/// Shared by every instance and every setter. PropertyChanging is raised with an empty
		/// property name, so its handlers learn that the object is about to change but not which
		/// property; PropertyChanged does carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				// Assigning the current value returns without events, e.g. RessID 7 set to 7
				// leaves the object unchanged for the DataContext; every setter below follows the
				// same pattern.
				if ((this._RessID != value)) {
					// Raised before the field is written so a tracking DataContext can still
					// record the old value for the update and its concurrency check.
					this.SendPropertyChanging();
					this._RessID = value;
					// Raised after the write so listeners reading the property see the new value.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// The primary key. LINQ to SQL does not allow the identity member of an object it already
		/// tracks to change, so a key has to be set before the object is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID {
			get {
				return this._ProjektID;
			}
			set {
				if ((this._ProjektID != value)) {
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable in the mapping, but the setter itself
		/// accepts null; the NOT NULL rule belongs to the database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn {
			get {
				return this._ProjektNavn;
			}
			set {
				// For strings != compares contents, not references, so assigning an equal copy
				// raises no events; null and an empty string differ, so switching between them
				// does.
				if ((this._ProjektNavn != value)) {
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektPrimaer", DbType="Bit NOT NULL")]
		public bool ProjektPrimaer {
			get {
				return this._ProjektPrimaer;
			}
			set {
				if ((this._ProjektPrimaer != value)) {
					this.SendPropertyChanging();
					this._ProjektPrimaer = value;
					this.SendPropertyChanged("ProjektPrimaer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
		public bool ProjektStatus {
			get {
				return this._ProjektStatus;
			}
			set {
				if ((this._ProjektStatus != value)) {
					this.SendPropertyChanging();
					this._ProjektStatus = value;
					this.SendPropertyChanged("ProjektStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessIDAnsvar", DbType="Int")]
		public System.Nullable<int> RessIDAnsvar {
			get {
				return this._RessIDAnsvar;
			}
			set {
				// The lifted != on Nullable<int> treats two nulls as equal and null versus any
				// number as different: null to null raises nothing, null to 5 raises both events.
				if ((this._RessIDAnsvar != value)) {
					this.SendPropertyChanging();
					this._RessIDAnsvar = value;
					this.SendPropertyChanged("RessIDAnsvar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Projektnr", DbType="Int NOT NULL")]
		public int Projektnr {
			get {
				return this._Projektnr;
			}
			set {
				if ((this._Projektnr != value)) {
					this.SendPropertyChanging();
					this._Projektnr = value;
					this.SendPropertyChanged("Projektnr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID {
			get {
				return this._ColorID;
			}
			set {
				if ((this._ColorID != value)) {
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}
		
		/// <summary>
		/// The setter does no length check; a value longer than the 250 characters of nvarchar(250)
		/// passes through here and is left for the database to handle when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAdress", DbType="nvarchar(250)")]
		public string BudgetAdress {
			get {
				return this._BudgetAdress;
			}
			set {
				if ((this._BudgetAdress != value)) {
					this.SendPropertyChanging();
					this._BudgetAdress = value;
					this.SendPropertyChanged("BudgetAdress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetComment", DbType="nvarchar(600)")]
		public string BudgetComment {
			get {
				return this._BudgetComment;
			}
			set {
				if ((this._BudgetComment != value)) {
					this.SendPropertyChanging();
					this._BudgetComment = value;
					this.SendPropertyChanged("BudgetComment");
				}
			}
		}
		
		/// <summary>
		/// DateTime? also uses the lifted !=, which compares ticks, so a value differing only in
		/// milliseconds still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BudgetDate {
			get {
				return this._BudgetDate;
			}
			set {
				if ((this._BudgetDate != value)) {
					this.SendPropertyChanging();
					this._BudgetDate = value;
					this.SendPropertyChanged("BudgetDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetForeword", DbType="nvarchar(500)")]
		public string BudgetForeword {
			get {
				return this._BudgetForeword;
			}
			set {
				if ((this._BudgetForeword != value)) {
					this.SendPropertyChanging();
					this._BudgetForeword = value;
					this.SendPropertyChanged("BudgetForeword");
				}
			}
		}
		
		/// <summary>
		/// nvarchar(50) is the shortest text column here. As with the others, nothing in this class
		/// trims or checks the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetHeadline", DbType="nvarchar(50)")]
		public string BudgetHeadline {
			get {
				return this._BudgetHeadline;
			}
			set {
				if ((this._BudgetHeadline != value)) {
					this.SendPropertyChanging();
					this._BudgetHeadline = value;
					this.SendPropertyChanged("BudgetHeadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetRespEmpId", DbType="Int")]
		public System.Nullable<int> BudgetRespEmpId {
			get {
				return this._BudgetRespEmpId;
			}
			set {
				if ((this._BudgetRespEmpId != value)) {
					this.SendPropertyChanging();
					this._BudgetRespEmpId = value;
					this.SendPropertyChanged("BudgetRespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoejectDescr", DbType="nvarchar(2000)")]
		public string PoejectDescr {
			get {
				return this._PoejectDescr;
			}
			set {
				if ((this._PoejectDescr != value)) {
					this.SendPropertyChanging();
					this._PoejectDescr = value;
					this.SendPropertyChanged("PoejectDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskJobId", DbType="Int")]
		public System.Nullable<int> TaskJobId {
			get {
				return this._TaskJobId;
			}
			set {
				if ((this._TaskJobId != value)) {
					this.SendPropertyChanging();
					this._TaskJobId = value;
					this.SendPropertyChanged("TaskJobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectFolder", DbType="nvarchar(200)")]
		public string ProjectFolder {
			get {
				return this._ProjectFolder;
			}
			set {
				if ((this._ProjectFolder != value)) {
					this.SendPropertyChanging();
					this._ProjectFolder = value;
					this.SendPropertyChanged("ProjectFolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum {
			get {
				return this._ExternalNum;
			}
			set {
				if ((this._ExternalNum != value)) {
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd {
			get {
				return this._ExternalCd;
			}
			set {
				if ((this._ExternalCd != value)) {
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteLCID", DbType="Int")]
		public System.Nullable<int> QuoteLCID {
			get {
				return this._QuoteLCID;
			}
			set {
				if ((this._QuoteLCID != value)) {
					this.SendPropertyChanging();
					this._QuoteLCID = value;
					this.SendPropertyChanged("QuoteLCID");
				}
			}
		}
		
		/// <summary>
		/// The Bit NOT NULL flags from here through GrandTotVis map to bool and can never be null;
		/// a new instance starts with all of them false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuoteVis", DbType="Bit NOT NULL")]
		public bool JobQuoteVis {
			get {
				return this._JobQuoteVis;
			}
			set {
				if ((this._JobQuoteVis != value)) {
					this.SendPropertyChanging();
					this._JobQuoteVis = value;
					this.SendPropertyChanged("JobQuoteVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuotePriceVis", DbType="Bit NOT NULL")]
		public bool JobQuotePriceVis {
			get {
				return this._JobQuotePriceVis;
			}
			set {
				if ((this._JobQuotePriceVis != value)) {
					this.SendPropertyChanging();
					this._JobQuotePriceVis = value;
					this.SendPropertyChanged("JobQuotePriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsVis", DbType="Bit NOT NULL")]
		public bool PhsVis {
			get {
				return this._PhsVis;
			}
			set {
				if ((this._PhsVis != value)) {
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
		public bool PhsPriceVis {
			get {
				return this._PhsPriceVis;
			}
			set {
				if ((this._PhsPriceVis != value)) {
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVis", DbType="TinyInt NOT NULL")]
		public byte ActVis {
			get {
				return this._ActVis;
			}
			set {
				if ((this._ActVis != value)) {
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
		public bool ActHoursVis {
			get {
				return this._ActHoursVis;
			}
			set {
				if ((this._ActHoursVis != value)) {
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineMove", DbType="Bit NOT NULL")]
		public bool ActLineMove {
			get {
				return this._ActLineMove;
			}
			set {
				if ((this._ActLineMove != value)) {
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineVis", DbType="Bit NOT NULL")]
		public bool ActLineVis {
			get {
				return this._ActLineVis;
			}
			set {
				if ((this._ActLineVis != value)) {
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
		public bool ActPriceVis {
			get {
				return this._ActPriceVis;
			}
			set {
				if ((this._ActPriceVis != value)) {
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalVis", DbType="Bit NOT NULL")]
		public bool DecimalVis {
			get {
				return this._DecimalVis;
			}
			set {
				if ((this._DecimalVis != value)) {
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrandTotVis", DbType="Bit NOT NULL")]
		public bool GrandTotVis {
			get {
				return this._GrandTotVis;
			}
			set {
				if ((this._GrandTotVis != value)) {
					this.SendPropertyChanging();
					this._GrandTotVis = value;
					this.SendPropertyChanged("GrandTotVis");
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are plain mapped columns; nothing in this class
		/// sets them when another property changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int")]
		public System.Nullable<int> SalesManagerEmpId {
			get {
				return this._SalesManagerEmpId;
			}
			set {
				if ((this._SalesManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int")]
		public System.Nullable<int> ProductionManagerEmpId {
			get {
				return this._ProductionManagerEmpId;
			}
			set {
				if ((this._ProductionManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
				}
			}
		}

		/// <summary>
		/// A DataContext subscribes to this event when it tracks an object implementing
		/// INotifyPropertyChanging. Without a subscriber the setters still store values but raise
		/// nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check keeps setters working on objects no one listens to, such as instances
		/// created with new and not yet attached. The method is virtual so a subclass can change
		/// how changes are reported.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs on each call, unlike the shared changing args,
		/// because each one carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns ProjektNavn so list controls and debug views show the project name. On a new
		/// instance with no name yet assigned it returns null.
		/// </summary>
		public override string ToString()
		{
			return this.ProjektNavn;
		}

	}
}
#pragma warning restore 1591
