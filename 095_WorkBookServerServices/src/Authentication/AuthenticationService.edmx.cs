/*
 * Maps three SQL Server tables onto LINQ to SQL entity classes: language text lookups, language
 * layers with two child collections, and license key/value pairs. Every mapped property writes to
 * the private field named in its ColumnAttribute. Each setter raises PropertyChanging before the
 * write and PropertyChanged after it, and only when the new value differs, so a DataContext can
 * track edits. LanguageLayer gives its two EntitySets attach and detach callbacks, so adding or
 * removing a child also sets or clears that child's LanguageLayer reference. None of the classes
 * check column limits such as lengths or NOT NULL; those are left to the database at submit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Authentication {
	/// <summary>
	/// Row of dbo.LanguageLayerLookup. Every column except RecId is nullable, so a row may lack any
	/// of its values. It declares no associations, so it relates to a LanguageLayer only through
	/// matching LangLayerId values in queries.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerLookup")]
	public class LanguageLayerLookup : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is shared by every PropertyChanging raise of this class. Its empty property
		/// name tells listeners that the entity is about to change without naming the member, and
		/// reusing it avoids an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _ObjectType;
		
		private System.Nullable<int> _ObjectId;
		
		private System.Nullable<int> _TextType;
		
		private System.Nullable<int> _LangLayerId;
		
		private System.Nullable<int> _LCID;
		
		private string _LangText;
		
		private System.Nullable<System.DateTime> _LastUpdateDate;
		
		public LanguageLayerLookup() {
		}
		
		/// <summary>
		/// IDENTITY key: the database assigns it on insert, and AutoSync.OnInsert copies the new
		/// value back into _RecId after SubmitChanges. A new object therefore reads 0 until it has
		/// been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				// Skipping equal values keeps no-op sets out of change tracking. Setting 5 to 5
				// raises nothing, while setting 0 to 5 raises PropertyChanging, stores 5, then
				// raises PropertyChanged with "RecId".
				if ((this._RecId != value)) {
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int")]
		public System.Nullable<int> ObjectType {
			get {
				return this._ObjectType;
			}
			set {
				// != is lifted for Nullable<int>, so null to null counts as equal and raises
				// nothing, while null to 3 or 3 to null counts as a change.
				if ((this._ObjectType != value)) {
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Int")]
		public System.Nullable<int> ObjectId {
			get {
				return this._ObjectId;
			}
			set {
				if ((this._ObjectId != value)) {
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int")]
		public System.Nullable<int> TextType {
			get {
				return this._TextType;
			}
			set {
				if ((this._TextType != value)) {
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int")]
		public System.Nullable<int> LangLayerId {
			get {
				return this._LangLayerId;
			}
			set {
				if ((this._LangLayerId != value)) {
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID {
			get {
				return this._LCID;
			}
			set {
				if ((this._LCID != value)) {
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(MAX)")]
		public string LangText {
			get {
				return this._LangText;
			}
			set {
				// String != compares characters, not references, so assigning a different string
				// instance with the same content raises no events.
				if ((this._LangText != value)) {
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateDate {
			get {
				return this._LastUpdateDate;
			}
			set {
				if ((this._LastUpdateDate != value)) {
					this.SendPropertyChanging();
					this._LastUpdateDate = value;
					this.SendPropertyChanged("LastUpdateDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a DataContext tracking this object can keep its
		/// original values before the first edit. The null check makes it a no-op when nothing is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				// A new args object is created per call because, unlike the changing event, it
				// carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.LanguageLayer, parent of the LanguageLayerBasic and LanguageLayerCustom rows
	/// joined on LangLayerId. Unlike the lookup table, ObjectType, ObjectId and TextType are
	/// non-nullable ints here, so a new object carries 0 in each until they are set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayer")]
	public class LanguageLayer : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LangLayerId;
		
		private int _ObjectType;
		
		private int _ObjectId;
		
		private int _TextType;
		
		private string _RefereceDescr;
		
		private string _SourceText;
		
		private bool _IsActive;
		
		private System.Nullable<int> _CreateBuildNo;
		
		private System.Nullable<int> _UpdateBuildNo;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _BuildNo;
		
		private bool _IsExpired;
		
		/// <summary>
		/// Created in the constructor, so the collection is never null even before the object is
		/// loaded or attached.
		/// </summary>
		private EntitySet<LanguageLayerBasic> _LanguageLayerBasics;
		
		private EntitySet<LanguageLayerCustom> _LanguageLayerCustoms;
		
		public LanguageLayer() {
			// The two callbacks run whenever an entity is added to or removed from a set, keeping
			// each child's LanguageLayer reference in step with the collection that holds it.
			this._LanguageLayerBasics = new EntitySet<LanguageLayerBasic>(new Action<LanguageLayerBasic>(this.attach_LanguageLayerBasics), new Action<LanguageLayerBasic>(this.detach_LanguageLayerBasics));
			this._LanguageLayerCustoms = new EntitySet<LanguageLayerCustom>(new Action<LanguageLayerCustom>(this.attach_LanguageLayerCustoms), new Action<LanguageLayerCustom>(this.detach_LanguageLayerCustoms));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LangLayerId {
			get {
				return this._LangLayerId;
			}
			set {
				if ((this._LangLayerId != value)) {
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int NOT NULL")]
		public int ObjectType {
			get {
				return this._ObjectType;
			}
			set {
				if ((this._ObjectType != value)) {
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Int NOT NULL")]
		public int ObjectId {
			get {
				return this._ObjectId;
			}
			set {
				if ((this._ObjectId != value)) {
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int NOT NULL")]
		public int TextType {
			get {
				return this._TextType;
			}
			set {
				if ((this._TextType != value)) {
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
				}
			}
		}
		
		/// <summary>
		/// The property accepts a string of any length; the 255-character limit applies only when
		/// the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefereceDescr", DbType="NVarChar(255)")]
		public string RefereceDescr {
			get {
				return this._RefereceDescr;
			}
			set {
				if ((this._RefereceDescr != value)) {
					this.SendPropertyChanging();
					this._RefereceDescr = value;
					this.SendPropertyChanged("RefereceDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceText", DbType="NVarChar(500)")]
		public string SourceText {
			get {
				return this._SourceText;
			}
			set {
				if ((this._SourceText != value)) {
					this.SendPropertyChanging();
					this._SourceText = value;
					this.SendPropertyChanged("SourceText");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object starts as false rather than unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBuildNo", DbType="Int")]
		public System.Nullable<int> CreateBuildNo {
			get {
				return this._CreateBuildNo;
			}
			set {
				if ((this._CreateBuildNo != value)) {
					this.SendPropertyChanging();
					this._CreateBuildNo = value;
					this.SendPropertyChanged("CreateBuildNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateBuildNo", DbType="Int")]
		public System.Nullable<int> UpdateBuildNo {
			get {
				return this._UpdateBuildNo;
			}
			set {
				if ((this._UpdateBuildNo != value)) {
					this.SendPropertyChanging();
					this._UpdateBuildNo = value;
					this.SendPropertyChanged("UpdateBuildNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo {
			get {
				return this._BuildNo;
			}
			set {
				if ((this._BuildNo != value)) {
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExpired", DbType="Bit NOT NULL")]
		public bool IsExpired {
			get {
				return this._IsExpired;
			}
			set {
				if ((this._IsExpired != value)) {
					this.SendPropertyChanging();
					this._IsExpired = value;
					this.SendPropertyChanged("IsExpired");
				}
			}
		}
		
		/// <summary>
		/// Holds the LanguageLayerBasic rows whose LangLayerId equals this layer's LangLayerId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayer_LanguageLayerBasic", Storage="_LanguageLayerBasics", ThisKey="LangLayerId", OtherKey="LangLayerId")]
		public EntitySet<LanguageLayerBasic> LanguageLayerBasics {
			get {
				return this._LanguageLayerBasics;
			}
			set {
				// Assign replaces the set's contents instead of replacing the field. As a result,
				// the detach and attach callbacks run for the removed and added children.
				this._LanguageLayerBasics.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayer_LanguageLayerCustom", Storage="_LanguageLayerCustoms", ThisKey="LangLayerId", OtherKey="LangLayerId")]
		public EntitySet<LanguageLayerCustom> LanguageLayerCustoms {
			get {
				return this._LanguageLayerCustoms;
			}
			set {
				this._LanguageLayerCustoms.Assign(value);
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
		/// Called when a child joins LanguageLayerBasics. It raises PropertyChanging on this parent
		/// first, then points the child back at this parent so both ends of the association agree.
		/// </summary>
		private void attach_LanguageLayerBasics(LanguageLayerBasic entity) {
			this.SendPropertyChanging();
			entity.LanguageLayer = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: after the parent's PropertyChanging is raised, the
		/// removed child's LanguageLayer is set to null.
		/// </summary>
		private void detach_LanguageLayerBasics(LanguageLayerBasic entity) {
			this.SendPropertyChanging();
			entity.LanguageLayer = null;
		}
		
		/// <summary>
		/// Same pairing as the Basic callbacks, applied to LanguageLayerCustoms.
		/// </summary>
		private void attach_LanguageLayerCustoms(LanguageLayerCustom entity) {
			this.SendPropertyChanging();
			entity.LanguageLayer = this;
		}
		
		private void detach_LanguageLayerCustoms(LanguageLayerCustom entity) {
			this.SendPropertyChanging();
			entity.LanguageLayer = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.LicenseValues: a string key with an optional string value and no associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LicenseValues")]
	public class LicenseValue : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Key;
		
		private string _Value;
		
		public LicenseValue() {
		}
		
		/// <summary>
		/// KEY is a reserved word in T-SQL, so the column name is bracketed. The key is not
		/// database-generated and CanBeNull is false, so callers must set a non-null Key that is
		/// unique in the table before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Key]", Storage="_Key", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Key {
			get {
				return this._Key;
			}
			set {
				if ((this._Key != value)) {
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
				}
			}
		}
		
		/// <summary>
		/// Value is nullable, so a key may be stored with no value; the 255 limit applies only at
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)")]
		public string Value {
			get {
				return this._Value;
			}
			set {
				if ((this._Value != value)) {
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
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
