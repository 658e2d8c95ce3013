/*
 * Maps rows of dbo.LanguageLayer to LanguageLayer objects for LINQ to SQL and supplies a
 * DataContext that exposes tables for several translation entity types and wraps two stored
 * procedures. Callers create a context, query its tables, change entity properties and submit the
 * changes through the DataContext. Each column setter announces the change before and after
 * writing, so the context's change tracker can record the original state. LangLayerId is both the
 * identity primary key and the foreign key to LanguageLayerBasic, and the association setter keeps
 * that key and both object references in step.
 */
namespace WorkBook.Server.Services.Setup.Translation
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayer")]
    public partial class LanguageLayer : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One event-args instance with an empty property name is reused for every changing
		/// notification, so each set avoids a new allocation, but listeners cannot tell from these
		/// args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Written by the LangLayerId setter and also, directly, by the LanguageLayerBasic
		/// association setter, which copies the related entity's key here.
		/// </summary>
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
		/// Holds the related LanguageLayerBasic; HasLoadedOrAssignedValue on it controls whether
		/// LangLayerId may still be set directly.
		/// </summary>
		private EntityRef<LanguageLayerBasic> _LanguageLayerBasic;

        #region Extensibility Method Declarations
        /// <summary>
        /// Partial hooks: when no other part of the class implements one, calling it does nothing.
        /// Each Changing hook receives the new value before it is stored, and each Changed hook
        /// runs after the change notification.
        /// </summary>
        partial void OnCreated();
        partial void OnLangLayerIdChanging(int value);
        partial void OnLangLayerIdChanged();
        partial void OnObjectTypeChanging(int value);
        partial void OnObjectTypeChanged();
        partial void OnObjectIdChanging(int value);
        partial void OnObjectIdChanged();
        partial void OnTextTypeChanging(int value);
        partial void OnTextTypeChanged();
        partial void OnRefereceDescrChanging(string value);
        partial void OnRefereceDescrChanged();
        partial void OnSourceTextChanging(string value);
        partial void OnSourceTextChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnCreateBuildNoChanging(System.Nullable<int> value);
        partial void OnCreateBuildNoChanged();
        partial void OnUpdateBuildNoChanging(System.Nullable<int> value);
        partial void OnUpdateBuildNoChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnBuildNoChanging(System.Nullable<int> value);
        partial void OnBuildNoChanged();
        partial void OnIsExpiredChanging(bool value);
        partial void OnIsExpiredChanged();
        #endregion
        /// <summary>
        /// Starts with an empty, unloaded association and then runs the OnCreated hook.
        /// </summary>
        public LanguageLayer()
        {
            this._LanguageLayerBasic = default(EntityRef<LanguageLayerBasic>);
            OnCreated();
        }

        /// <summary>
        /// AutoSync.OnInsert reads the database-generated identity back into this field after an
        /// insert; IsDbGenerated means the value set here is not written on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LangLayerId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int LangLayerId
        {
            get
            {
                return this._LangLayerId;
            }
            set
            {
                // Writing an equal value does nothing, so no notifications are raised and the
                // entity is not marked as changed.
                if ((this._LangLayerId != value))
                {
                    // Once the related LanguageLayerBasic is loaded or assigned, changing the key
                    // here would leave the key and the reference disagreeing, so it throws; assign
                    // the LanguageLayerBasic property instead.
                    if (this._LanguageLayerBasic.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Order matters: the hook sees the new value, the changing event fires while
                    // the field still holds the old value, then the field is written and the
                    // changed event and hook follow. Every column setter below uses this same
                    // sequence.
                    this.OnLangLayerIdChanging(value);
                    this.SendPropertyChanging();
                    this._LangLayerId = value;
                    this.SendPropertyChanged("LangLayerId");
                    this.OnLangLayerIdChanged();
                }
            }
        }

        /// <summary>
        /// Maps to an Int NOT NULL column; a new entity holds 0 here until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int NOT NULL")]
		public int ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.OnObjectTypeChanging(value);
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
					this.OnObjectTypeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Int NOT NULL")]
		public int ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					this.OnObjectIdChanging(value);
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
					this.OnObjectIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int NOT NULL")]
		public int TextType
		{
			get
			{
				return this._TextType;
			}
			set
			{
				if ((this._TextType != value))
				{
					this.OnTextTypeChanging(value);
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
					this.OnTextTypeChanged();
				}
			}
		}

        /// <summary>
        /// String != compares contents, so assigning a different string instance with the same
        /// characters raises no events; null is allowed because the column is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefereceDescr", DbType="NVarChar(255)")]
		public string RefereceDescr
		{
			get
			{
				return this._RefereceDescr;
			}
			set
			{
				if ((this._RefereceDescr != value))
				{
					this.OnRefereceDescrChanging(value);
					this.SendPropertyChanging();
					this._RefereceDescr = value;
					this.SendPropertyChanged("RefereceDescr");
					this.OnRefereceDescrChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceText", DbType="NVarChar(500)")]
		public string SourceText
		{
			get
			{
				return this._SourceText;
			}
			set
			{
				if ((this._SourceText != value))
				{
					this.OnSourceTextChanging(value);
					this.SendPropertyChanging();
					this._SourceText = value;
					this.SendPropertyChanged("SourceText");
					this.OnSourceTextChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}

        /// <summary>
        /// The lifted != on int? treats null and 5 as different but null and null as equal, so
        /// clearing an already null value does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBuildNo", DbType="Int")]
		public System.Nullable<int> CreateBuildNo
		{
			get
			{
				return this._CreateBuildNo;
			}
			set
			{
				if ((this._CreateBuildNo != value))
				{
					this.OnCreateBuildNoChanging(value);
					this.SendPropertyChanging();
					this._CreateBuildNo = value;
					this.SendPropertyChanged("CreateBuildNo");
					this.OnCreateBuildNoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateBuildNo", DbType="Int")]
		public System.Nullable<int> UpdateBuildNo
		{
			get
			{
				return this._UpdateBuildNo;
			}
			set
			{
				if ((this._UpdateBuildNo != value))
				{
					this.OnUpdateBuildNoChanging(value);
					this.SendPropertyChanging();
					this._UpdateBuildNo = value;
					this.SendPropertyChanged("UpdateBuildNo");
					this.OnUpdateBuildNoChanged();
				}
			}
		}

        /// <summary>
        /// Same lifted comparison as the nullable int columns: a null-to-value or value-to-null
        /// change counts, null-to-null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExpired", DbType="Bit NOT NULL")]
		public bool IsExpired
		{
			get
			{
				return this._IsExpired;
			}
			set
			{
				if ((this._IsExpired != value))
				{
					this.OnIsExpiredChanging(value);
					this.SendPropertyChanging();
					this._IsExpired = value;
					this.SendPropertyChanged("IsExpired");
					this.OnIsExpiredChanged();
				}
			}
		}

        /// <summary>
        /// Joins this entity's LangLayerId to LanguageLayerBasic.LangLayerId; IsForeignKey marks
        /// this side as the one holding the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayerBasic_LanguageLayer", Storage="_LanguageLayerBasic", ThisKey="LangLayerId", OtherKey="LangLayerId", IsForeignKey=true)]
		public LanguageLayerBasic LanguageLayerBasic
		{
			get
			{
				return this._LanguageLayerBasic.Entity;
			}
			set
			{
				LanguageLayerBasic previousValue = this._LanguageLayerBasic.Entity;
				// Runs when the entity differs or nothing has been loaded or assigned yet, so
				// assigning null to an unloaded reference still records an assignment.
				if (((previousValue != value) || (this._LanguageLayerBasic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the previous related entity on both sides: this reference is
					// cleared, then the previous entity's back-reference is set to null.
					if ((previousValue != null))
					{
						this._LanguageLayerBasic.Entity = null;
						previousValue.LanguageLayer = null;
					}
					this._LanguageLayerBasic.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference and copies the key into the field directly;
						// going through the LangLayerId property would throw, since the reference
						// now has a value.
						value.LanguageLayer = this;
						this._LangLayerId = value.LangLayerId;
					}
					else
					{
						// Removing the related entity resets the key to 0.
						this._LangLayerId = default(int);
					}
					// Only the association change is announced; the key change made above raises
					// no LangLayerId event of its own.
					this.SendPropertyChanged("LanguageLayerBasic");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached; always passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new args carrying the property name on each call, unlike the changing event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ApplicationTranslationDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// A single attribute-based mapping source is shared by all contexts built through the
		/// constructors that take no MappingSource.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    #region Extensibility Method Declarations
    partial void OnCreated();
    #endregion

    /// <summary>
    /// Reads the connection string entry named "ConnectionString" from configuration; if that entry
    /// is missing, the lookup yields null and this constructor throws before the base context is
    /// built.
    /// </summary>
    public ApplicationTranslationDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ApplicationTranslationDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApplicationTranslationDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mapping source passed in here is used instead of the static field, which this
		/// parameter hides.
		/// </summary>
		public ApplicationTranslationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApplicationTranslationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Each table property returns the context's table for that entity type; queries written
		/// against it run when enumerated.
		/// </summary>
		public System.Data.Linq.Table<LanguageLayer> LanguageLayers
		{
			get
			{
				return this.GetTable<LanguageLayer>();
			}
		}
		
		public System.Data.Linq.Table<LanguageLayerBasic> LanguageLayerBasics
		{
			get
			{
				return this.GetTable<LanguageLayerBasic>();
			}
		}
		
		public System.Data.Linq.Table<LanguageLayerCustom> LanguageLayerCustoms
		{
			get
			{
				return this.GetTable<LanguageLayerCustom>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<CustomLanguageLayer> CustomLanguageLayers
		{
			get
			{
				return this.GetTable<CustomLanguageLayer>();
			}
		}
		
		public System.Data.Linq.Table<Lang2> Lang2s
		{
			get
			{
				return this.GetTable<Lang2>();
			}
		}
		
		/// <summary>
		/// Calls stored procedure dbo.LanguageLayerLookupFill; ExecuteMethodCall reads the Function
		/// and Parameter attributes from this method through GetCurrentMethod, passes uID (null
		/// becomes a database null) and returns the procedure's integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerLookupFill")]
		public int LanguageLayerLookupFill([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls stored procedure dbo.LaunguageLayerCustomLayerAppend with UID, LCID and ObjectType
		/// in that order, mapped by the attributes on this method, and returns the procedure's
		/// return value as an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LaunguageLayerCustomLayerAppend")]
		public int LaunguageLayerCustomLayerAppend([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ObjectType", DbType="Int")] System.Nullable<int> objectType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, lCID, objectType);
			return ((int)(result.ReturnValue));
		}
	}
}
