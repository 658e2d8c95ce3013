/*
 * Maps dbo.Ress for LINQ to SQL: a resource with its name, type and active flag, its calendar
 * import settings, and the state of its last sync. It is the parent side of a one-to-one link to
 * Emp through RessID = EmpId. RessMetaData marks Emp for inclusion, so RIA Services sends the
 * linked Emp along with a Ress. After LINQ to SQL loads a row, OnLoaded replaces a non-empty
 * stored calendar password with a mask. Every mapped column is set to UpdateCheck.Never, so
 * updates and deletes do not compare original column values to detect concurrent edits.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;

namespace WorkBook.Server.Services.Setup.CalendarSync
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
  [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Ress.RessMetaData))]
  public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
  {
		
		/// <summary>
		/// This is the identity key, and it is also the key that Emp.EmpId must match for the
		/// one-to-one link.
		/// </summary>
		private int _RessID;
		
		private string _RessNavn;
		
		/// <summary>
		/// The type is short so that it matches the SmallInt column.
		/// </summary>
		private short _RessTypeID;
		
		private bool _RessAktiv;

    private string _CalendarImportUser;

    private string _CalendarImportPassword;

    private string _CalendarImportCalendar;

    /// <summary>
    /// The date is nullable because the column allows NULL, and a row that has never synced can
    /// carry null here.
    /// </summary>
    private System.Nullable<System.DateTime> _CalendarImportLastSync;

    private System.Nullable<int> _CalendarImportType;

    private System.Nullable<int> _CalendarImportSyncAction;

    /// <summary>
    /// The column name defaults to the property name, and the Storage string names this field.
    /// Renaming either the property or the field, even just to fix the spelling, breaks the mapping
    /// unless the attribute is changed to match.
    /// </summary>
    private string _CalenderSyncServerURL;

    private System.Nullable<int> _CalendarSyncServerVersion;

    private bool _CalendarShowExternalInTaskList;

    private string _CalendarImportLastSyncKey;

    /// <summary>
    /// This field follows the same rule as the server URL: the property name is the column name,
    /// and Storage must name this field exactly.
    /// </summary>
    private bool _CalenderImportLastSyncSuccessful;
    
    /// <summary>
    /// This field holds the linked Emp. It stays empty until the association is loaded or assigned.
    /// </summary>
    private EntityRef<Emp> _Emp;
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnRessTypeIDChanging(short value);
    partial void OnRessTypeIDChanged();
    partial void OnRessAktivChanging(bool value);
    partial void OnRessAktivChanged();
    partial void OnCalendarImportUserChanging(string value);
    partial void OnCalendarImportUserChanged();
    partial void OnCalendarImportPasswordChanging(string value);
    partial void OnCalendarImportPasswordChanged();
    partial void OnCalendarImportCalendarChanging(string value);
    partial void OnCalendarImportCalendarChanged();
    partial void OnCalendarImportLastSyncChanging(System.Nullable<System.DateTime> value);
    partial void OnCalendarImportLastSyncChanged();
    partial void OnCalendarImportTypeChanging(System.Nullable<int> value);
    partial void OnCalendarImportTypeChanged();
    partial void OnCalendarImportSyncActionChanging(System.Nullable<int> value);
    partial void OnCalendarImportSyncActionChanged();
    partial void OnCalenderSyncServerURLChanging(string value);
    partial void OnCalenderSyncServerURLChanged();
    partial void OnCalendarSyncServerVersionChanging(System.Nullable<int> value);
    partial void OnCalendarSyncServerVersionChanged();
    partial void OnCalendarShowExternalInTaskListChanging(bool value);
    partial void OnCalendarShowExternalInTaskListChanged();
    partial void OnCalendarImportLastSyncKeyChanging(string value);
    partial void OnCalendarImportLastSyncKeyChanged();
    partial void OnCalenderImportLastSyncSuccessfulChanging(bool value);
    partial void OnCalenderImportLastSyncSuccessfulChanged();
    partial void OnEmpChanging(Emp value);
    partial void OnEmpChanged();
    /// <summary>
    /// LINQ to SQL calls OnLoaded after it fills a Ress from a query result, and the implementation
    /// below is the only hook this file supplies.
    /// </summary>
    partial void OnLoaded();
    #endregion

    /// <summary>
    /// This property has no Column attribute, so LINQ to SQL neither reads it from the table nor
    /// writes it back.
    /// </summary>
    public string FakePW {get; set;}

    /// <summary>
    /// A stored calendar password is not sent to clients: a row read here holds a mask in its place. The client
    /// sends the mask back as the original, so UpdateRess writes the column only when a new password was typed.
    /// </summary>
    partial void OnLoaded()
    {
      // Example: any non-empty stored value is read as "*****", while null or empty stays as
      // loaded, so a client can still tell when no password is stored. Writing the field directly
      // raises neither PropertyChanging nor PropertyChanged.
      if (!string.IsNullOrEmpty(this._CalendarImportPassword))
        this._CalendarImportPassword = "*****";
    }

    public Ress()
		{
      // The EntityRef starts in its default, unloaded state, so the first assignment to Emp always
      // runs the full setter.
      this._Emp = default(EntityRef<Emp>);
			OnCreated();
		}

    /// <summary>
    /// IsUnique=true with IsForeignKey=false makes Ress the parent side of a one-to-one link.
    /// Setting Emp never changes RessID; only the Emp side copies the key.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Ress_Emp", Storage = "_Emp", ThisKey = "RessID", OtherKey = "EmpId", IsUnique = true, IsForeignKey = false)]
    public Emp Emp
    {
        get
        {
            return this._Emp.Entity;
        }
        set
        {
            Emp previousValue = this._Emp.Entity;
            // The setter also runs when nothing has been loaded or assigned yet, so a first
            // assignment of null is still recorded as assigned.
            if (((previousValue != value) || (this._Emp.HasLoadedOrAssignedValue == false)))
            {
                this.OnEmpChanging(value);
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // This side is cleared before telling the old Emp. That way, when the Emp's
                    // Ress setter calls back here, it finds null already stored and stops instead
                    // of recursing.
                    this._Emp.Entity = null;
                    previousValue.Ress = null;
                }

                this._Emp.Entity = value;
                if ((value != null))
                {
                    // The Emp's Ress setter copies this RessID into its EmpId and then calls back
                    // into this property, where it returns because value is already stored.
                    value.Ress = this;
                }

                this.SendPropertyChanged("Emp");
                this.OnEmpChanged();
            }
        }
    }

		
		/// <summary>
		/// The value is generated by the database on insert, and AutoSync.OnInsert copies it back
		/// into this field.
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
				// Assigning the value already held runs no hooks and raises no events. The same
				// pattern repeats in every column setter below.
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					// PropertyChanging must be raised before the field is written, so that LINQ to
					// SQL can copy the original values before the first change.
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This must be non-null for the NOT NULL column, and it holds at most 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The bool maps to a Bit NOT NULL column, so a new Ress defaults to false until it is set.
		/// </summary>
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportUser", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
    public string CalendarImportUser
    {
        get
        {
            return this._CalendarImportUser;
        }
        set
        {
            if ((this._CalendarImportUser != value))
            {
                this.OnCalendarImportUserChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportUser = value;
                this.SendPropertyChanged("CalendarImportUser");
                this.OnCalendarImportUserChanged();
            }
        }
    }

    /// <summary>
    /// After a load this holds the mask, if a password was stored. Assigning "*****" back compares
    /// equal to the stored mask, so it raises no events and marks no change. Any other value is
    /// written as given.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportPassword", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
    public string CalendarImportPassword
    {
        get
        {
            return this._CalendarImportPassword;
        }
        set
        {
            if ((this._CalendarImportPassword != value))
            {
                this.OnCalendarImportPasswordChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportPassword = value;
                this.SendPropertyChanged("CalendarImportPassword");
                this.OnCalendarImportPasswordChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportCalendar", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
    public string CalendarImportCalendar
    {
        get
        {
            return this._CalendarImportCalendar;
        }
        set
        {
            if ((this._CalendarImportCalendar != value))
            {
                this.OnCalendarImportCalendarChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportCalendar = value;
                this.SendPropertyChanged("CalendarImportCalendar");
                this.OnCalendarImportCalendarChanged();
            }
        }
    }

    /// <summary>
    /// The lifted != operator treats null against a date as a change and null against null as no
    /// change.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportLastSync", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<System.DateTime> CalendarImportLastSync
    {
        get
        {
            return this._CalendarImportLastSync;
        }
        set
        {
            if ((this._CalendarImportLastSync != value))
            {
                this.OnCalendarImportLastSyncChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportLastSync = value;
                this.SendPropertyChanged("CalendarImportLastSync");
                this.OnCalendarImportLastSyncChanged();
            }
        }
    }

    /// <summary>
    /// A NULL column loads as null, and assigning null writes NULL back.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<int> CalendarImportType
    {
        get
        {
            return this._CalendarImportType;
        }
        set
        {
            if ((this._CalendarImportType != value))
            {
                this.OnCalendarImportTypeChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportType = value;
                this.SendPropertyChanged("CalendarImportType");
                this.OnCalendarImportTypeChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportSyncAction", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<int> CalendarImportSyncAction
    {
        get
        {
            return this._CalendarImportSyncAction;
        }
        set
        {
            if ((this._CalendarImportSyncAction != value))
            {
                this.OnCalendarImportSyncActionChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportSyncAction = value;
                this.SendPropertyChanged("CalendarImportSyncAction");
                this.OnCalendarImportSyncActionChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalenderSyncServerURL", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
    public string CalenderSyncServerURL
    {
        get
        {
            return this._CalenderSyncServerURL;
        }
        set
        {
            if ((this._CalenderSyncServerURL != value))
            {
                this.OnCalenderSyncServerURLChanging(value);
                this.SendPropertyChanging();
                this._CalenderSyncServerURL = value;
                this.SendPropertyChanged("CalenderSyncServerURL");
                this.OnCalenderSyncServerURLChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarSyncServerVersion", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<int> CalendarSyncServerVersion
    {
        get
        {
            return this._CalendarSyncServerVersion;
        }
        set
        {
            if ((this._CalendarSyncServerVersion != value))
            {
                this.OnCalendarSyncServerVersionChanging(value);
                this.SendPropertyChanging();
                this._CalendarSyncServerVersion = value;
                this.SendPropertyChanged("CalendarSyncServerVersion");
                this.OnCalendarSyncServerVersionChanged();
            }
        }
    }

    /// <summary>
    /// This maps to a Bit NOT NULL column, so the value is never null, and a new Ress starts at
    /// false.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarShowExternalInTaskList", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public bool CalendarShowExternalInTaskList
    {
        get
        {
            return this._CalendarShowExternalInTaskList;
        }
        set
        {
            if ((this._CalendarShowExternalInTaskList != value))
            {
                this.OnCalendarShowExternalInTaskListChanging(value);
                this.SendPropertyChanging();
                this._CalendarShowExternalInTaskList = value;
                this.SendPropertyChanged("CalendarShowExternalInTaskList");
                this.OnCalendarShowExternalInTaskListChanged();
            }
        }
    }

    /// <summary>
    /// This nullable string is kept alongside CalendarImportLastSync and is written only through
    /// its own setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalendarImportLastSyncKey", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
    public string CalendarImportLastSyncKey
    {
        get
        {
            return this._CalendarImportLastSyncKey;
        }
        set
        {
            if ((this._CalendarImportLastSyncKey != value))
            {
                this.OnCalendarImportLastSyncKeyChanging(value);
                this.SendPropertyChanging();
                this._CalendarImportLastSyncKey = value;
                this.SendPropertyChanged("CalendarImportLastSyncKey");
                this.OnCalendarImportLastSyncKeyChanged();
            }
        }
    }

    /// <summary>
    /// This property keeps the "Calender" spelling, which is also the column name it maps to.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalenderImportLastSyncSuccessful", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public bool CalenderImportLastSyncSuccessful
    {
        get
        {
            return this._CalenderImportLastSyncSuccessful;
        }
        set
        {
            if ((this._CalenderImportLastSyncSuccessful != value))
            {
                this.OnCalenderImportLastSyncSuccessfulChanging(value);
                this.SendPropertyChanging();
                this._CalenderImportLastSyncSuccessful = value;
                this.SendPropertyChanged("CalenderImportLastSyncSuccessful");
                this.OnCalenderImportLastSyncSuccessfulChanged();
            }
        }
    }
    /// <summary>
    /// Helper class for adding metadata to partial class. They will be merged with the code-generated class.
    /// </summary> 
    internal sealed class RessMetaData
    {
        
        /// <summary>
        /// Prevent the creation of instances of this class, because this class doesn't make any sense to instanciate.
        /// </summary>
        private RessMetaData()
        {
        }

        /// <summary>
        /// IncludeAttribute on this mirror of Ress.Emp tells RIA Services to serialize the linked
        /// Emp with each Ress it returns. The mirror is tied to Ress through the MetadataType
        /// attribute on the class.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public Emp Emp { get; set; }
    }

    #region INotifyPropertyChanging Members

    /// <summary>
    /// NonSerialized on the event's backing field keeps subscribers out of any serialized copy of
    /// the entity.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// One shared args object with an empty property name serves every PropertyChanging call, so
    /// listeners learn that something is changing but not which property.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    #endregion
    #region INotifyPropertyChanged Members

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Unlike SendPropertyChanging, this builds a new args object on each call so that it can carry
    /// the property name.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #endregion
  }
}
