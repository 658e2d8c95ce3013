/*
 * Maps LINQ to SQL entities and a data context over the wbMaster database: a key and text record,
 * approval rows in dbo.CompApprAdditional, and resources in dbo.Ress.
 * ApprovalSettingDataClassesDataContext exposes the two mapped tables as Table<T> properties and
 * calls two stored procedures that add or remove an approval rule and return the procedure's
 * integer result. Column setters share one sequence: compare, partial Changing hook,
 * PropertyChanging, write the field, PropertyChanged, partial Changed hook. A CompApprAdditional
 * links to a Resource through ResId and RessID. The row's Resource property and the resource's
 * EntitySet callbacks keep both ends of that link in step.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class EnumRecord : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// Built once and raised by every setter in this class, so no allocation happens per change
        /// and changing handlers get the same instance whatever property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Named in the Storage entry of RecId, so LINQ to SQL fills this field directly when
        /// materializing rows and does not run the setter.
        /// </summary>
        private int _RecId1;
        
        private string _Descr;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial methods without a body; if no other part of the class implements them, the calls
        /// are dropped at compile time and cost nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnRecId1Changing(int value);
        partial void OnRecId1Changed();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        #endregion
        
        public EnumRecord() {
            OnCreated();
        }
        
        /// <summary>
        /// The hook names keep RecId1 while the notification reports "RecId", so listeners must
        /// match on the property name, not the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId1", IsPrimaryKey=true)]
        public int RecId {
            get {
                return this._RecId1;
            }
            set {
                // An equal value returns at once with no hooks or events, so re-assigning the same
                // key does not mark the entity as modified.
                if ((this._RecId1 != value)) {
                    this.OnRecId1Changing(value);
                    // LINQ to SQL's change tracker takes its copy of the original values on
                    // PropertyChanging, so this must fire before the field is written.
                    this.SendPropertyChanging();
                    this._RecId1 = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecId1Changed();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as required for LINQ to SQL; the setter itself still
        /// accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", CanBeNull=false)]
        public string RecTxt {
            get {
                return this._Descr;
            }
            set {
                // String != compares by value, so assigning an equal but distinct string instance
                // raises nothing.
                if ((this._Descr != value)) {
                    this.OnDescrChanging(value);
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("RecTxt");
                    this.OnDescrChanged();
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
        
        /// <summary>
        /// Each call builds new args that carry the public property name, e.g. "RecTxt" rather than
        /// the storage field _Descr.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ApprovalSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so the attribute mapping is built once and shared by every context instance in
		/// the process.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Requires a connection string entry named "ConnectionString" in the application config;
		/// if it is absent, the indexer yields null and reading ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public ApprovalSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so this overload uses the caller's
		/// mapping instead of the shared attribute mapping.
		/// </summary>
		public ApprovalSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Queries on the returned table run only when enumerated, and inserts or deletes made
		/// through it reach the database only on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<CompApprAdditional> CompApprAdditionals
		{
			get
			{
				return this.GetTable<CompApprAdditional>();
			}
		}
		
		public System.Data.Linq.Table<Resource> Resources
		{
			get
			{
				return this.GetTable<Resource>();
			}
		}
		
		/// <summary>
		/// Runs dbo.CompApprRuleAdd at once, outside SubmitChanges; a null argument is sent as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompApprRuleAdd")]
		public int CompApprRuleAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalType", DbType="Int")] System.Nullable<int> approvalType)
		{
			// GetCurrentMethod gives LINQ to SQL this method's metadata, from which it reads the
			// Function and Parameter attributes; the argument order must match the declared
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, approvalType);
			// ReturnValue holds the procedure's RETURN value; the cast expects an int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same call pattern as CompApprRuleAdd, naming the row to remove by RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompApprRuleRemove")]
		public int CompApprRuleRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RowId", DbType="Int")] System.Nullable<int> rowId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, rowId);
			return ((int)(result.ReturnValue));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompApprAdditional")]
	public partial class CompApprAdditional : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _ApprType;
		
		/// <summary>
		/// Nullable foreign key to Ress.RessID; null means the row links to no Resource.
		/// </summary>
		private System.Nullable<int> _ResId;
		
		private System.Nullable<decimal> _AmtLimit;
		
		private int _RowId;

		/// <summary>
		/// Holds the associated Resource once it is loaded or assigned; the ResId setter checks
		/// this state.
		/// </summary>
		private EntityRef<Resource> _Resource;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnApprTypeChanging(int value);
    partial void OnApprTypeChanged();
    partial void OnResIdChanging(System.Nullable<int> value);
    partial void OnResIdChanged();
    partial void OnAmtLimitChanging(System.Nullable<decimal> value);
    partial void OnAmtLimitChanged();
    partial void OnRowIdChanging(int value);
    partial void OnRowIdChanged();
    #endregion
		
		public CompApprAdditional()
		{
			// Starts with nothing loaded or assigned, so a context can still load the Resource by
			// ResId on first read.
			this._Resource = default(EntityRef<Resource>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprType", DbType="Int NOT NULL")]
		public int ApprType
		{
			get
			{
				return this._ApprType;
			}
			set
			{
				if ((this._ApprType != value))
				{
					this.OnApprTypeChanging(value);
					this.SendPropertyChanging();
					this._ApprType = value;
					this.SendPropertyChanged("ApprType");
					this.OnApprTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				// Nullable comparison: null and 5 differ, while null and null are equal, so
				// re-setting null does nothing.
				if ((this._ResId != value))
				{
					// Once the Resource is loaded or assigned, the association owns the key; a
					// direct change would disagree with that object, so this throws and callers
					// must set Resource instead.
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtLimit", DbType="Money")]
		public System.Nullable<decimal> AmtLimit
		{
			get
			{
				return this._AmtLimit;
			}
			set
			{
				if ((this._AmtLimit != value))
				{
					this.OnAmtLimitChanging(value);
					this.SendPropertyChanging();
					this._AmtLimit = value;
					this.SendPropertyChanged("AmtLimit");
					this.OnAmtLimitChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity key: the database assigns it on insert, and AutoSync.OnInsert copies the new
		/// value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey ResId on this row matches OtherKey RessID on Resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_CompApprAdditional", Storage="_Resource", ThisKey="ResId", OtherKey="RessID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				// The second test also admits an equal value while nothing is loaded or assigned,
				// so even setting null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove: Remove runs the old resource's detach callback,
						// which sets Resource to null again, and that nested call now finds
						// nothing to change and does not recurse.
						this._Resource.Entity = null;
						previousValue.CompApprAdditionals.Remove(this);
					}
					// Set before Add for the same reason: the attach callback assigns this
					// resource back, which now matches and returns at once.
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.CompApprAdditionals.Add(this);
						// Written to the field because the ResId setter would throw now that the
						// reference is assigned; no ResId event is raised. Example: a Resource
						// with RessID 7 leaves ResId at 7.
						this._ResId = value.RessID;
					}
					else
					{
						// Clearing the association also clears the key to null.
						this._ResId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Resource");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Resource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private bool _RessAktiv;
		
		private System.Nullable<int> _UserAcountType;

		private EntitySet<CompApprAdditional> _CompApprAdditionals;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnRessAktivChanging(bool value);
    partial void OnRessAktivChanged();
    partial void OnUserAcountTypeChanging(System.Nullable<int> value);
    partial void OnUserAcountTypeChanged();
    #endregion
		
		public Resource()
		{
			// The callbacks run whenever the set gains or loses a row, Assign included, and route
			// through that row's Resource setter so both sides stay in step.
			this._CompApprAdditionals = new EntitySet<CompApprAdditional>(new Action<CompApprAdditional>(this.attach_CompApprAdditionals), new Action<CompApprAdditional>(this.detach_CompApprAdditionals));
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison on
		/// update; each mapped Ress column is marked the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes the column required for LINQ to SQL; the setter itself does not
		/// reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="VarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_CompApprAdditional", Storage="_CompApprAdditionals", ThisKey="RessID", OtherKey="ResId")]
		public EntitySet<CompApprAdditional> CompApprAdditionals
		{
			get
			{
				return this._CompApprAdditionals;
			}
			set
			{
				// Assign replaces the contents with the given rows; each removal and addition goes
				// through the detach and attach callbacks.
				this._CompApprAdditionals.Assign(value);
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
		/// Setting the row's Resource detaches it from any previous resource and copies this RessID
		/// into its ResId.
		/// </summary>
		private void attach_CompApprAdditionals(CompApprAdditional entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		/// <summary>
		/// Setting the row's Resource to null also clears its ResId.
		/// </summary>
		private void detach_CompApprAdditionals(CompApprAdditional entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
	}
}
