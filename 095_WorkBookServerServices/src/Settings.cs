/*
 * Defines three LINQ to SQL entity classes mapped onto dbo.Act, dbo.ActLang and dbo.wbMat, each
 * keeping one private field per column behind a public property. Every setter follows one
 * sequence: it does nothing when the new value equals the stored one, otherwise it runs a partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property name and runs a partial Changed hook. Raising PropertyChanging before the store lets a
 * DataContext tracking these objects record the old value, so SubmitChanges can tell which columns
 * to update. The Column attributes give the SQL types, keys and generated columns the mapping
 * relies on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// notification, avoiding an allocation per set; listeners learn that something is about to
		/// change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each Column attribute below names one of these fields as its Storage, so the mapping
		/// reads and writes the fields directly when materializing rows, without running the
		/// setters or their events.
		/// </summary>
		private int _AID;
		
		private string _ActTxt;
		
		private string _AShortName;
		
		private bool _AllowTimeReg;
		
		private bool _AllowExpReg;
		
		private bool _AllowMatReg;
		
		private bool _IsActive;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks that another part of this partial class may implement; the Changing
		/// variants receive the incoming value before it is stored, the Changed variants run after
		/// the notification.
		/// </summary>
		partial void OnCreated();
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnAShortNameChanging(string value);
		partial void OnAShortNameChanged();
		partial void OnAllowTimeRegChanging(bool value);
		partial void OnAllowTimeRegChanged();
		partial void OnAllowExpRegChanging(bool value);
		partial void OnAllowExpRegChanged();
		partial void OnAllowMatRegChanging(bool value);
		partial void OnAllowMatRegChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public Act() {
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without an IDENTITY flag, so the caller must assign AID before an insert;
		/// the context also uses it to keep one tracked Act object per key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID {
			get {
				return this._AID;
			}
			set {
				// An equal value returns here without any hook or event, so repeated sets of the
				// same value raise nothing and leave the object unmarked.
				if ((this._AID != value)) {
					this.OnAIDChanging(value);
					// Must run before the field is overwritten, since a tracking context captures
					// the original values at this point.
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable string column; the 2000 character limit comes from the database type and is not
		/// checked by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="VarChar(2000)")]
		public string ActTxt {
			get {
				return this._ActTxt;
			}
			set {
				// String inequality compares contents, so assigning the same text in a different
				// string object raises nothing.
				if ((this._ActTxt != value)) {
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShortName", DbType="VarChar(12)")]
		public string AShortName {
			get {
				return this._AShortName;
			}
			set {
				if ((this._AShortName != value)) {
					this.OnAShortNameChanging(value);
					this.SendPropertyChanging();
					this._AShortName = value;
					this.SendPropertyChanged("AShortName");
					this.OnAShortNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a new Act holds false in each of these until
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg {
			get {
				return this._AllowTimeReg;
			}
			set {
				if ((this._AllowTimeReg != value)) {
					this.OnAllowTimeRegChanging(value);
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
					this.OnAllowTimeRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg {
			get {
				return this._AllowExpReg;
			}
			set {
				if ((this._AllowExpReg != value)) {
					this.OnAllowExpRegChanging(value);
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
					this.OnAllowExpRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg {
			get {
				return this._AllowMatReg;
			}
			set {
				if ((this._AllowMatReg != value)) {
					this.OnAllowMatRegChanging(value);
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
					this.OnAllowMatRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change how notification happens; the null check skips
		/// raising when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new args object on each call because, unlike the changing notification, it
		/// carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _LCID this forms the composite primary key, so a given Aid can have one
		/// row per LCID value.
		/// </summary>
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAidChanging(int value);
		partial void OnAidChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
		
		public ActLang() {
			OnCreated();
		}
		
		/// <summary>
		/// Both key parts, Aid and LCID, carry IsPrimaryKey and neither is generated, so both must
		/// be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid {
			get {
				return this._Aid;
			}
			set {
				if ((this._Aid != value)) {
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID {
			get {
				return this._LCID;
			}
			set {
				if ((this._LCID != value)) {
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="VarChar(2000)")]
		public string ActTxt {
			get {
				return this._ActTxt;
			}
			set {
				if ((this._ActTxt != value)) {
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column produced by the database: as IsDbGenerated it is left out of inserts,
		/// and AutoSync.Always makes the context read it back after every insert and update,
		/// replacing whatever the object held.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public partial class wbMat : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private System.Nullable<decimal> _Sale;
		
		private bool _Active;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnMatTypeChanging(short value);
		partial void OnMatTypeChanged();
		partial void OnIndexNoChanging(System.Nullable<int> value);
		partial void OnIndexNoChanged();
		partial void OnMatDescriptionChanging(string value);
		partial void OnMatDescriptionChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		partial void OnActiveChanging(bool value);
		partial void OnActiveChanged();
		#endregion
		
		public wbMat() {
			OnCreated();
		}
		
		/// <summary>
		/// Plain Int key with no IDENTITY flag, so MatID has to be assigned before the row is
		/// inserted.
		/// </summary>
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

		/// <summary>
		/// SmallInt maps to short, which limits MatType to the range -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType {
			get {
				return this._MatType;
			}
			set {
				if ((this._MatType != value)) {
					this.OnMatTypeChanging(value);
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
					this.OnMatTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo {
			get {
				return this._IndexNo;
			}
			set {
				// Comparison of nullable values is lifted: null against null counts as equal and
				// skips the notification, while null against a number counts as a change.
				if ((this._IndexNo != value)) {
					this.OnIndexNoChanging(value);
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
					this.OnIndexNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VarChar(200)")]
		public string MatDescription {
			get {
				return this._MatDescription;
			}
			set {
				if ((this._MatDescription != value)) {
					this.OnMatDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
					this.OnMatDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Money maps to a nullable decimal; a null Sale is stored as SQL NULL.
		/// </summary>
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
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so Active starts false on a new wbMat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active {
			get {
				return this._Active;
			}
			set {
				if ((this._Active != value)) {
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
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
#pragma warning restore 1591
