#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// MetadataTypeAttribute points annotation readers at the nested RessProjekterMetadata class
	/// rather than at this one. TableAttribute binds the class to dbo.RessProjekter, so each row
	/// read from that table becomes one instance.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RessProjekter.RessProjekterMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise
		/// in this class. Listeners learn that something is about to change but not which property;
		/// the name only arrives with the later PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are named in each ColumnAttribute's Storage. LINQ to SQL writes loaded
		/// row values straight into them, so no change events fire while a row is materialized.
		/// </summary>
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;
		
		private bool _ProjektPrimaer;
		
		private bool _ProjektStatus;
		
		/// <summary>
		/// Nullable fields like this map nullable Int columns, so a database NULL arrives as null
		/// rather than as zero.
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
		/// A byte holds this TinyInt column, so it only takes values from 0 to 255; unlike the
		/// neighbouring visibility flags it is not a bool.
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
		/// Nothing is initialized here, so a new instance starts with zero ints, false bools, null
		/// strings and null nullables. ProjektNavn in particular stays null until it is set, even
		/// though its column is NOT NULL.
		/// </summary>
		public RessProjekter() {
		}
		
		/// <summary>
		/// RessID is a plain NOT NULL column and not part of the key, so the same value may appear
		/// on many rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID {
			get {
				return this._RessID;
			}
			// Every column setter keeps one order: compare, raise PropertyChanging, store, raise
			// PropertyChanged. Because of the comparison, assigning the current value raises
			// nothing and leaves the entity unmodified. Raising PropertyChanging before the store
			// is what lets the change tracker copy the original value; swapping those two steps
			// would make it miss the update.
			set {
				if ((this._RessID != value)) {
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// ProjektID is the only primary key and is not generated by the database, so the caller
		/// must supply a unique value before insert. The DataContext identifies tracked instances
		/// by this value, and LINQ to SQL refuses a change to the identity member of an object it
		/// already tracks.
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
		/// CanBeNull=false marks the column as non-nullable, and nvarchar(255) states its size. The
		/// setter checks neither, so a null or longer string is only rejected by the database on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn {
			get {
				return this._ProjektNavn;
			}
			set {
				// The string != operator compares text, not references. Replacing "Alpha" with a
				// separately built "Alpha" raises no events and leaves the row unchanged.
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
		
		/// <summary>
		/// Unlike RessID, RessIDAnsvar is optional and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessIDAnsvar", DbType="Int")]
		public System.Nullable<int> RessIDAnsvar {
			get {
				return this._RessIDAnsvar;
			}
			set {
				// The lifted != on Nullable<int> treats two nulls as equal and treats null against
				// any number as different. Going from null to 0 raises both events, while going
				// from null to null raises none.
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
		/// The nvarchar(250) size is enforced by the database, not by this setter, which accepts a
		/// string of any length.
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
		/// This DateTime column maps to SQL Server datetime, whose range starts far later than
		/// DateTime.MinValue. A non-null default DateTime therefore cannot be stored, and leaving
		/// the value null avoids that.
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
		
		/// <summary>
		/// At nvarchar(2000) this is the widest text column in the class; as with the others, the
		/// limit lies only in the database.
		/// </summary>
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
		/// Bit NOT NULL columns map to plain bool, so these flags start as false on a new instance
		/// and have no null state.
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
		/// UpdateResId, UpdateDate and UpdateType are ordinary nullable columns. Nothing in this
		/// class fills them when other properties change, so whoever edits the row has to set them.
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
		/// These two events implement INotifyPropertyChanging and INotifyPropertyChanged. A
		/// DataContext that tracks this instance subscribes to them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when there is a subscriber. With none, as for an untracked
		/// instance, each setter just stores its value. The method is virtual, so a subclass can
		/// intercept it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds new args on each call, carrying the name the
		/// setter passes in. That string must match the property name exactly for bindings to
		/// refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Read only through MetadataTypeAttribute: its properties match the entity's by name, so
		/// annotations placed on them apply to the entity's properties. The private constructor
		/// means it is never instantiated, and none of its properties carries an attribute, so as
		/// shown it adds no annotations.
		/// </summary>
		internal sealed class RessProjekterMetadata {
			
			private RessProjekterMetadata() {
			}
			
			/// <summary>
			/// Each property mirrors one entity property by name and type. If a name drifts from
			/// the entity's, that property no longer lines up with anything.
			/// </summary>
			public bool ActHoursVis {
				get;
				set;
			}
			
			public bool ActLineMove {
				get;
				set;
			}
			
			public bool ActLineVis {
				get;
				set;
			}
			
			public bool ActPriceVis {
				get;
				set;
			}
			
			public byte ActVis {
				get;
				set;
			}
			
			public string BudgetAdress {
				get;
				set;
			}
			
			public string BudgetComment {
				get;
				set;
			}
			
			public System.Nullable<System.DateTime> BudgetDate {
				get;
				set;
			}
			
			public string BudgetForeword {
				get;
				set;
			}
			
			public string BudgetHeadline {
				get;
				set;
			}
			
			public System.Nullable<int> BudgetRespEmpId {
				get;
				set;
			}
			
			public int ColorID {
				get;
				set;
			}
			
			public bool DecimalVis {
				get;
				set;
			}
			
			public string ExternalCd {
				get;
				set;
			}
			
			public System.Nullable<int> ExternalNum {
				get;
				set;
			}
			
			public bool GrandTotVis {
				get;
				set;
			}
			
			public bool JobQuotePriceVis {
				get;
				set;
			}
			
			public bool JobQuoteVis {
				get;
				set;
			}
			
			public bool PhsPriceVis {
				get;
				set;
			}
			
			public bool PhsVis {
				get;
				set;
			}
			
			public string PoejectDescr {
				get;
				set;
			}
			
			public System.Nullable<int> ProductionManagerEmpId {
				get;
				set;
			}
			
			public string ProjectFolder {
				get;
				set;
			}
			
			public int ProjektID {
				get;
				set;
			}
			
			public string ProjektNavn {
				get;
				set;
			}
			
			public int Projektnr {
				get;
				set;
			}
			
			public bool ProjektPrimaer {
				get;
				set;
			}
			
			public bool ProjektStatus {
				get;
				set;
			}
			
			public System.Nullable<int> QuoteLCID {
				get;
				set;
			}
			
			public int RessID {
				get;
				set;
			}
			
			public System.Nullable<int> RessIDAnsvar {
				get;
				set;
			}
			
			public System.Nullable<int> SalesManagerEmpId {
				get;
				set;
			}
			
			public System.Nullable<int> TaskJobId {
				get;
				set;
			}
			
			public System.Nullable<System.DateTime> UpdateDate {
				get;
				set;
			}
			
			public System.Nullable<int> UpdateResId {
				get;
				set;
			}
			
			public System.Nullable<int> UpdateType {
				get;
				set;
			}
		}
	}

	/// <summary>
	/// TableAttribute binds this class to dbo.SubsCustInvoice, and its annotations come from the
	/// nested SubsCustInvoiceMetadata.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsCustInvoice")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SubsCustInvoice.SubsCustInvoiceMetadata))]
	public class SubsCustInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
	
		/// <summary>
		/// This is the same shared, nameless args object as in RessProjekter, with each class
		/// keeping its own copy.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
		private int _RecId;
	
		private int _SubsCustId;
	
		private int _InvId;
	
		/// <summary>
		/// PeriodBegin and PeriodEnd are independent nullable columns. The setters do not check
		/// that the begin lies before the end.
		/// </summary>
		private System.Nullable<System.DateTime> _PeriodBegin;
	
		private System.Nullable<System.DateTime> _PeriodEnd;
	
		private System.Nullable<int> _CreateUID;
	
		private System.Nullable<System.DateTime> _CreateDate;
	
		/// <summary>
		/// The EntityRef holds the single JobInvoice linked through the JobInvoices association. It
		/// lets LINQ to SQL load that invoice on first access rather than together with the row.
		/// </summary>
		private EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.JobInvoice> _JobInvoices;

		public SubsCustInvoice()
		{
			// A default EntityRef starts unloaded and unassigned, so HasLoadedOrAssignedValue
			// stays false until a value is loaded or assigned.
			this._JobInvoices = default(EntityRef<JobInvoice>);
		}
	
		/// <summary>
		/// RecId is an IDENTITY key. IsDbGenerated makes LINQ to SQL leave it out of the INSERT,
		/// and AutoSync.OnInsert reads the generated number back into _RecId afterwards. A new
		/// instance therefore shows 0 until SubmitChanges succeeds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
	
		/// <summary>
		/// SubsCustId is a required int with no association declared here, so nothing in this class
		/// checks that it refers to an existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId", DbType="Int NOT NULL")]
		public int SubsCustId
		{
			get
			{
				return this._SubsCustId;
			}
			set
			{
				if ((this._SubsCustId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustId = value;
					this.SendPropertyChanged("SubsCustId");
				}
			}
		}
	
		/// <summary>
		/// InvId is the ThisKey of the JobInvoices association and is matched against
		/// JobInvoice.InvoiceId. The JobInvoices setter does not copy a key into InvId, so the two
		/// have to be kept in step by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL")]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodBegin
		{
			get
			{
				return this._PeriodBegin;
			}
			set
			{
				if ((this._PeriodBegin != value))
				{
					this.SendPropertyChanging();
					this._PeriodBegin = value;
					this.SendPropertyChanged("PeriodBegin");
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodEnd
		{
			get
			{
				return this._PeriodEnd;
			}
			set
			{
				if ((this._PeriodEnd != value))
				{
					this.SendPropertyChanging();
					this._PeriodEnd = value;
					this.SendPropertyChanged("PeriodEnd");
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUID", DbType="Int")]
		public System.Nullable<int> CreateUID
		{
			get
			{
				return this._CreateUID;
			}
			set
			{
				if ((this._CreateUID != value))
				{
					this.SendPropertyChanging();
					this._CreateUID = value;
					this.SendPropertyChanged("CreateUID");
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
	
		/// <summary>
		/// IsUnique=true makes this a one-to-one link, which is why a single JobInvoice in an
		/// EntityRef stands behind the plural name. IsForeignKey=false marks this side as not
		/// holding the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustInvoice_JobInvoice", Storage="_JobInvoices", ThisKey="InvId", OtherKey="InvoiceId", IsUnique=true, IsForeignKey=false)]
		public JobInvoice JobInvoices
		{
			get
			{
				return this._JobInvoices.Entity;
			}
			set
			{
				// The old partner is captured first because it has to be unlinked from its
				// back-reference below.
				WorkBook.Server.Services.FinanceAdministrator.Subscription.JobInvoice previousValue = this._JobInvoices.Entity;
				// The second test forces the body to run on the first assignment even when old and
				// new are both null. On a fresh instance, setting null marks the reference as
				// assigned, so LINQ to SQL will not later load a JobInvoice over it.
				if (((previousValue != value) 
							|| (this._JobInvoices.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This side is cleared before the old JobInvoice's back-reference is nulled,
					// so both ends drop the old link.
					if ((previousValue != null))
					{
						this._JobInvoices.Entity = null;
						previousValue.SubsCustInvoice = null;
					}
					this._JobInvoices.Entity = value;
					// Setting the back-reference keeps the pair consistent in memory: after
					// x.JobInvoices = j, j.SubsCustInvoice is x. A null value skips this step and
					// simply leaves the link empty.
					if ((value != null))
					{
						value.SubsCustInvoice = this;
					}
					this.SendPropertyChanged("JobInvoices");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Supplies annotations for SubsCustInvoice through MetadataTypeAttribute. Its properties
		/// match the entity's by name and never hold data.
		/// </summary>
		internal sealed class SubsCustInvoiceMetadata 
		{
	
			public System.Nullable<System.DateTime> CreateDate {get; set; }
	
			public System.Nullable<int> CreateUID {get; set; }
	
			public int InvId {get; set; }
	
			/// <summary>
			/// IncludeAttribute from WCF RIA Services tells the domain service to serialize the
			/// linked JobInvoice along with each SubsCustInvoice it returns. Without it, clients
			/// receive the row but not the association. This is the only annotated property in the
			/// class.
			/// </summary>
			[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public JobInvoice JobInvoices {get; set; }
	
			public System.Nullable<System.DateTime> PeriodBegin {get; set; }
	
			public System.Nullable<System.DateTime> PeriodEnd {get; set; }
	
			public int RecId {get; set; }
	
			public int SubsCustId {get; set; }
			
			/// <summary>
			/// The private constructor keeps the metadata class from being instantiated; it is only
			/// inspected through reflection.
			/// </summary>
			private SubsCustInvoiceMetadata()
			{}
		}
		
	}
}
#pragma warning restore 1591
