/*
 * Maps database rows to change-tracked objects for LINQ to SQL. Resource maps dbo.Ress,
 * SearchCriteriaText maps dbo.wbEnum, and EnumInfoSource carries an empty table name and points to
 * a SearchExpressionCriteria through RecID. Every scalar setter follows one sequence: compare,
 * call the partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged
 * with the property name, then call the partial Changed hook. Resource owns two SearchResult
 * collections whose attach and detach callbacks set the child's back-reference. EnumInfoSource's
 * reference setter keeps both sides of its link and the RecID key in step.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Resource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the Name column as is, so a new instance whose Name was never set yields null.
		/// </summary>
		public override string ToString() {
			return Name;
		}
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, which avoids an allocation per change. Listeners therefore cannot tell from this
		/// event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private string _PostTitle;
		
		private short _RessTypeID;
		
		private System.Nullable<int> _ParentResId;
		
		private bool _RessAktiv;
		
		private string _Email;
		
		/// <summary>
		/// Holds the SearchResult rows whose ContactResourceId equals this resource's ID.
		/// </summary>
		private EntitySet<SearchResult> _SearchResults;
		
		/// <summary>
		/// Holds the SearchResult rows whose ParentResourceId equals this resource's ID. It is a
		/// second set over the same entity type, reached through a different key.
		/// </summary>
		private EntitySet<SearchResult> _SearchResults1;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnPostTitleChanging(string value);
		partial void OnPostTitleChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnParentResIdChanging(System.Nullable<int> value);
		partial void OnParentResIdChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		#endregion
		
		public Resource()
		{
			// The callbacks make adding a SearchResult to either set write the matching
			// back-reference on that child, and removing one clear it.
			this._SearchResults = new EntitySet<SearchResult>(new Action<SearchResult>(this.attach_SearchResults), new Action<SearchResult>(this.detach_SearchResults));
			this._SearchResults1 = new EntitySet<SearchResult>(new Action<SearchResult>(this.attach_SearchResults1), new Action<SearchResult>(this.detach_SearchResults1));
			// Runs after both sets exist, so a partial OnCreated implementation can use them
			// safely.
			OnCreated();
		}
		
		/// <summary>
		/// The identity column is generated by the database and read back after insert.
		/// UpdateCheck.Never, used on every column here, leaves it out of the optimistic
		/// concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessID", Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// When the value is unchanged, the hooks and both events are skipped, so
				// reassigning the same ID does not mark the entity as changed.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Raised before the field is written, so a change tracker listening here can
					// still capture the original value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessNavn", Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance is treated as no change.
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// This column has no NOT NULL, so PostTitle may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PostTitle
		{
			get
			{
				return this._PostTitle;
			}
			set
			{
				if ((this._PostTitle != value))
				{
					this.OnPostTitleChanging(value);
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
					this.OnPostTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				// Nullable comparison treats null and null as equal and null and 5 as different.
				// Setting null over null therefore does nothing, while setting 5 over null raises
				// the events.
				if ((this._ParentResId != value))
				{
					this.OnParentResIdChanging(value);
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
					this.OnParentResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_SearchResult", Storage="_SearchResults", ThisKey="ID", OtherKey="ContactResourceId")]
		public EntitySet<SearchResult> SearchResults
		{
			get
			{
				return this._SearchResults;
			}
			set
			{
				// Assign replaces the set's contents with the given items, and the attach and
				// detach callbacks below run for the entities that enter or leave.
				this._SearchResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_SearchResult1", Storage="_SearchResults1", ThisKey="ID", OtherKey="ParentResourceId")]
		public EntitySet<SearchResult> SearchResults1
		{
			get
			{
				return this._SearchResults1;
			}
			set
			{
				this._SearchResults1.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event with the shared empty-name args, and only if someone has subscribed.
		/// </summary>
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
				// A new args object is created per call because it carries the specific property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_SearchResults(SearchResult entity)
		{
			// Signals this resource as changing before the child's reference is altered, so the
			// parent is also seen as affected by the link change.
			this.SendPropertyChanging();
			// Pairs with the set built in the constructor: adding to SearchResults routes the
			// child's ContactResource reference back to this resource.
			entity.ContactResource = this;
		}
		
		private void detach_SearchResults(SearchResult entity)
		{
			this.SendPropertyChanging();
			// Removing the child from the set clears its ContactResource reference.
			entity.ContactResource = null;
		}
		
		private void attach_SearchResults1(SearchResult entity)
		{
			this.SendPropertyChanging();
			// Same pattern for the second association, through the ParentResource reference.
			entity.ParentResource = this;
		}
		
		private void detach_SearchResults1(SearchResult entity)
		{
			this.SendPropertyChanging();
			entity.ParentResource = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public partial class SearchCriteriaText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Calls ToString on EnumDesc, so if EnumDesc is null this throws NullReferenceException
		/// instead of returning null.
		/// </summary>
		public override string ToString() {
			return EnumDesc.ToString();
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		private string _EnumInfo;
		
		private System.Nullable<int> _ValNum;
		
		private string _ValText;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEnumHdrIdChanging(int value);
		partial void OnEnumHdrIdChanged();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumNameChanging(string value);
		partial void OnEnumNameChanged();
		partial void OnEnumDescChanging(string value);
		partial void OnEnumDescChanged();
		partial void OnEnumInfoChanging(string value);
		partial void OnEnumInfoChanged();
		partial void OnValNumChanging(System.Nullable<int> value);
		partial void OnValNumChanged();
		partial void OnValTextChanging(string value);
		partial void OnValTextChanged();
		#endregion
		
		public SearchCriteriaText()
		{
			OnCreated();
		}
		
		/// <summary>
		/// EnumHdrId and EnumVal are both marked as primary key, so only the pair identifies a row.
		/// Two rows may share an EnumHdrId when their EnumVal values differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, so a null EnumName is not a valid value to
		/// save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string EnumName
		{
			get
			{
				return this._EnumName;
			}
			set
			{
				if ((this._EnumName != value))
				{
					this.OnEnumNameChanging(value);
					this.SendPropertyChanging();
					this._EnumName = value;
					this.SendPropertyChanged("EnumName");
					this.OnEnumNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDesc
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				if ((this._EnumDesc != value))
				{
					this.OnEnumDescChanging(value);
					this.SendPropertyChanging();
					this._EnumDesc = value;
					this.SendPropertyChanged("EnumDesc");
					this.OnEnumDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumInfo", DbType="NVarChar(MAX)")]
		public string EnumInfo
		{
			get
			{
				return this._EnumInfo;
			}
			set
			{
				if ((this._EnumInfo != value))
				{
					this.OnEnumInfoChanging(value);
					this.SendPropertyChanging();
					this._EnumInfo = value;
					this.SendPropertyChanged("EnumInfo");
					this.OnEnumInfoChanged();
				}
			}
		}
		
		/// <summary>
		/// ValNum is nullable and sits alongside ValText, so a row can carry a number, a text, both
		/// or neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum", DbType="Int")]
		public System.Nullable<int> ValNum
		{
			get
			{
				return this._ValNum;
			}
			set
			{
				if ((this._ValNum != value))
				{
					this.OnValNumChanging(value);
					this.SendPropertyChanging();
					this._ValNum = value;
					this.SendPropertyChanged("ValNum");
					this.OnValNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValText", DbType="NVarChar(MAX)")]
		public string ValText
		{
			get
			{
				return this._ValText;
			}
			set
			{
				if ((this._ValText != value))
				{
					this.OnValTextChanging(value);
					this.SendPropertyChanging();
					this._ValText = value;
					this.SendPropertyChanged("ValText");
					this.OnValTextChanged();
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class EnumInfoSource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Like the class above, this throws if Name is still null.
		/// </summary>
		public override string ToString() {
			return Name.ToString();
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// ID together with RecID forms a composite primary key.
		/// </summary>
		private string _ID;
		
		private string _Name;
		
		private int _RecID;
		
		/// <summary>
		/// Holds the single SearchExpressionCriteria this row refers to by RecID. It starts with no
		/// loaded or assigned value.
		/// </summary>
		private EntityRef<SearchExpressionCriteria> _SearchExpressionCriteria;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(string value);
		partial void OnIDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnRecIDChanging(int value);
		partial void OnRecIDChanged();
		#endregion
		
		public EnumInfoSource()
		{
			// Assigning the default struct explicitly leaves HasLoadedOrAssignedValue false until
			// the reference is loaded or set.
			this._SearchExpressionCriteria = default(EntityRef<SearchExpressionCriteria>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", IsPrimaryKey=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					// Once the reference has been loaded or assigned, RecID cannot be set
					// directly, because the key would then disagree with the referenced object. To
					// repoint the row, set SearchExpressionCriteria instead, which writes the key
					// itself.
					if (this._SearchExpressionCriteria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRecIDChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
					this.OnRecIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SearchExpressionCriteria_EnumInfoSource", Storage="_SearchExpressionCriteria", ThisKey="RecID", OtherKey="RecID", IsForeignKey=true)]
		public SearchExpressionCriteria SearchExpressionCriteria
		{
			get
			{
				return this._SearchExpressionCriteria.Entity;
			}
			set
			{
				SearchExpressionCriteria previousValue = this._SearchExpressionCriteria.Entity;
				// The second condition lets the first assignment run even when it repeats the
				// current value, for example null over a never-loaded reference, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._SearchExpressionCriteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old owner's collection.
						// If that removal re-enters this setter with null, previousValue is then
						// null and already assigned, so the call does nothing.
						this._SearchExpressionCriteria.Entity = null;
						previousValue.EnumInfoSources.Remove(this);
					}
					this._SearchExpressionCriteria.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new owner's EnumInfoSources, keeping the collection
						// side in step with the reference side.
						value.EnumInfoSources.Add(this);
						// Writes the field rather than the RecID property, which skips the
						// exception guard and the RecID hooks. For example, a criteria with RecID
						// 42 sets _RecID to 42.
						this._RecID = value.RecID;
					}
					else
					{
						// Detaching the reference resets the key to 0, not to a nullable value,
						// because RecID is a non-nullable int.
						this._RecID = default(int);
					}
					// Only the reference's name is reported as changed, even though _RecID may
					// have changed too. Listeners watching RecID receive no PropertyChanged of
					// their own.
					this.SendPropertyChanged("SearchExpressionCriteria");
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
	}
}
#pragma warning restore 1591
