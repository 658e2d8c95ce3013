/*
 * Maps five database tables to LINQ to SQL entity classes that carry no logic beyond change
 * notification. Each class has the same shape: column attributes tie each property to a private
 * backing field, and every setter raises PropertyChanging before it writes and PropertyChanged
 * after it writes, but only when the value actually differs. Because the Storage setting names the
 * backing field, LINQ to SQL fills those fields directly when it materializes rows, so loading an
 * entity raises no events. Only assignments made through the public setters reach listeners.
 */
namespace WorkBook.Server.Services.Topbar.MySettings {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public class Lang : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance per class, built once, that carries no property name. Every
		/// PropertyChanging event from a Lang reuses it. PropertyChanged events, by contrast,
		/// allocate fresh args that name the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private bool _IsTranslated;

		public Lang() {
		}
		
		/// <summary>
		/// Key column for the table. Since it is not marked database-generated, the caller must set
		/// it before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID {
			get {
				return _LCID;
			}
			set {
				// An equal value returns early, so reassigning 1033 to an LCID that is already
				// 1033 raises neither event and does not mark the entity dirty.
				if ((_LCID != value)) {
					// Raising PropertyChanging before the field is written lets a listener such as
					// a DataContext change tracker capture the old value. If this call came after
					// the assignment, the tracker would see the new value as the original one.
					SendPropertyChanging();
					_LCID = value;
					SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat a null LangName as invalid for this column. The
		/// setter itself still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string LangName {
			get {
				return _LangName;
			}
			set {
				// Strings compare by value here, so assigning an equal but separate string
				// instance raises no events.
				if ((_LangName != value)) {
					SendPropertyChanging();
					_LangName = value;
					SendPropertyChanged("LangName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
		public bool IsTranslated {
			get {
				return _IsTranslated;
			}
			set {
				if ((_IsTranslated != value)) {
					SendPropertyChanging();
					_IsTranslated = value;
					SendPropertyChanged("IsTranslated");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notification happens. Each setter calls it before
		/// writing the field, and it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new PropertyChangedEventArgs holding the literal property name that
		/// the setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns LangName as it is, which is null for a Lang whose name has not been set.
		/// </summary>
		public override string ToString() {
			return LangName;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Client : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private System.Nullable<bool> _Display;

		public Client() {
		}
		
		/// <summary>
		/// No DbType is given on any Client column, so LINQ to SQL infers the database types from
		/// the CLR property types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", IsPrimaryKey=true)]
		public int CustId {
			get {
				return _CustId;
			}
			set {
				if ((_CustId != value)) {
					SendPropertyChanging();
					_CustId = value;
					SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// Marked non-nullable for LINQ to SQL, while Display below is left nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
		public string CustName {
			get {
				return _CustName;
			}
			set {
				if ((_CustName != value)) {
					SendPropertyChanging();
					_CustName = value;
					SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display")]
		public System.Nullable<bool> Display {
			get {
				return _Display;
			}
			set {
				// The lifted != treats null and false as different, so changing Display from null
				// to false raises both events, while changing null to null raises nothing.
				if ((_Display != value)) {
					SendPropertyChanging();
					_Display = value;
					SendPropertyChanged("Display");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;

		public LanguageActivated() {
		}
		
		/// <summary>
		/// This single column is the whole key, so each LCID value can appear at most once in
		/// LanguageActivated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID {
			get {
				return _LCID;
			}
			set {
				if ((_LCID != value)) {
					SendPropertyChanging();
					_LCID = value;
					SendPropertyChanged("LCID");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelPermanetKunde")]
	public class RessSelPermanetKunde : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private int _KundeRessID;
		
		private int _RecId;

		public RessSelPermanetKunde() {
		}
		
		/// <summary>
		/// SelID and KundeRessID are both marked IsPrimaryKey, which together form a composite key.
		/// A row is identified by the pair, for example SelID 5 with KundeRessID 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID {
			get {
				return _SelID;
			}
			set {
				if ((_SelID != value)) {
					SendPropertyChanging();
					_SelID = value;
					SendPropertyChanged("SelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeRessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KundeRessID {
			get {
				return _KundeRessID;
			}
			set {
				if ((_KundeRessID != value)) {
					SendPropertyChanging();
					_KundeRessID = value;
					SendPropertyChanged("KundeRessID");
				}
			}
		}
		
		/// <summary>
		/// The database assigns RecId as an identity value, and it is not part of the key.
		/// AutoSync.Always makes LINQ to SQL read it back after both inserts and updates, so any
		/// value set in code before submitting is replaced by the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId {
			get {
				return _RecId;
			}
			set {
				// When AutoSync writes the generated RecId back through this property, the same
				// notification path runs as for a value set in code.
				if ((_RecId != value)) {
					SendPropertyChanging();
					_RecId = value;
					SendPropertyChanged("RecId");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private bool _IsReportingCurrency;
		
		private string _CurrencyUnit;
		
		private string _CurrencyFraction;
		
		private string _CurrencyUnitPlural;
		
		private string _CurrencyFractionPlural;

		public Currency() {
		}
		
		/// <summary>
		/// An identity primary key. AutoSync.OnInsert makes LINQ to SQL copy the generated value
		/// into this property after an insert, so a new Currency holds 0 until changes are
		/// submitted and then takes its database-assigned ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID {
			get {
				return _CurrencyID;
			}
			set {
				if ((_CurrencyID != value)) {
					SendPropertyChanging();
					_CurrencyID = value;
					SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName {
			get {
				return _CurrencyName;
			}
			set {
				if ((_CurrencyName != value)) {
					SendPropertyChanging();
					_CurrencyName = value;
					SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(10) length is enforced only by the database, since the setter accepts
		/// strings of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string IsoCode {
			get {
				return _IsoCode;
			}
			set {
				if ((_IsoCode != value)) {
					SendPropertyChanging();
					_IsoCode = value;
					SendPropertyChanged("IsoCode");
				}
			}
		}
		
		/// <summary>
		/// Both flags are NOT NULL bits. A new instance starts at false for each, and an insert
		/// stores false unless the flags are set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked {
			get {
				return _IsBlocked;
			}
			set {
				if ((_IsBlocked != value)) {
					SendPropertyChanging();
					_IsBlocked = value;
					SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		public bool IsReportingCurrency {
			get {
				return _IsReportingCurrency;
			}
			set {
				if ((_IsReportingCurrency != value)) {
					SendPropertyChanging();
					_IsReportingCurrency = value;
					SendPropertyChanged("IsReportingCurrency");
				}
			}
		}
		
		/// <summary>
		/// The unit, fraction and plural columns are all optional NVarChar(50) values, so each can
		/// be null on a loaded row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnit", DbType="NVarChar(50)")]
		public string CurrencyUnit {
			get {
				return _CurrencyUnit;
			}
			set {
				if ((_CurrencyUnit != value)) {
					SendPropertyChanging();
					_CurrencyUnit = value;
					SendPropertyChanged("CurrencyUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFraction", DbType="NVarChar(50)")]
		public string CurrencyFraction {
			get {
				return _CurrencyFraction;
			}
			set {
				if ((_CurrencyFraction != value)) {
					SendPropertyChanging();
					_CurrencyFraction = value;
					SendPropertyChanged("CurrencyFraction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnitPlural", DbType="NVarChar(50)")]
		public string CurrencyUnitPlural {
			get {
				return _CurrencyUnitPlural;
			}
			set {
				if ((_CurrencyUnitPlural != value)) {
					SendPropertyChanging();
					_CurrencyUnitPlural = value;
					SendPropertyChanged("CurrencyUnitPlural");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFractionPlural", DbType="NVarChar(50)")]
		public string CurrencyFractionPlural {
			get {
				return _CurrencyFractionPlural;
			}
			set {
				if ((_CurrencyFractionPlural != value)) {
					SendPropertyChanging();
					_CurrencyFractionPlural = value;
					SendPropertyChanged("CurrencyFractionPlural");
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
		
		/// <summary>
		/// Joins the ISO code and name with " - ". IsoCode "EUR" and CurrencyName "Euro" give "EUR
		/// - Euro". A null CurrencyName becomes an empty string in the concatenation, giving "EUR -
		/// ".
		/// </summary>
		public override string ToString() {
			return (IsoCode + (" - " + CurrencyName));
		}
	}
}
