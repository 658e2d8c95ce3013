/*
 * Maps one row of dbo.CalendarImportLog for LINQ to SQL. Each row holds message text and exception
 * text against a resource id and a session id, with a creation time and a database-generated
 * record id. Every property setter does nothing when the new value equals the stored one.
 * Otherwise it calls the Changing partial hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name, and then calls the Changed hook.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;
namespace WorkBook.Server.Services.Setup.CalendarSync
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CalendarImportLog")]

  public partial class CalendarImportLog : INotifyPropertyChanging, INotifyPropertyChanged
  {
		
		/// <summary>
		/// Identity key. It stays at its default of 0 until the row is inserted, when
		/// AutoSync.OnInsert reads the generated value back into this field.
		/// </summary>
		private int _RecordId;
		
		/// <summary>
		/// Set this before inserting. Its default, DateTime.MinValue, lies below the range of SQL
		/// Server's datetime type, so the server rejects a row inserted with Created left unset.
		/// </summary>
		private System.DateTime _Created;
		
		private string _Exception;
		
		private string _ExceptionMessage;
		
		private string _MessageText;
		
		private int _ResourceId;
		
		/// <summary>
		/// This must be non-null when the row is inserted, because the column is NOT NULL and is
		/// mapped with CanBeNull=false. It holds at most 50 characters.
		/// </summary>
		private string _SessionId;
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body here. A call to a hook that no part of the partial class
		/// implements is removed at compile time, so the setters pay nothing for hooks nobody
		/// writes.
		/// </summary>
		partial void OnCreated();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnCreatedChanging(System.DateTime value);
		partial void OnCreatedChanged();
		partial void OnExceptionChanging(string value);
		partial void OnExceptionChanged();
		partial void OnExceptionMessageChanging(string value);
		partial void OnExceptionMessageChanged();
		partial void OnMessageTextChanging(string value);
		partial void OnMessageTextChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnSessionIdChanging(string value);
		partial void OnSessionIdChanged();
    #endregion

    public CalendarImportLog()
		{
			OnCreated();
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
    public int RecordId
    {
        get
        {
            return this._RecordId;
        }
        set
        {
            // Assigning the value already held runs no hooks and raises no events.
            if ((this._RecordId != value))
            {
                this.OnRecordIdChanging(value);
                // PropertyChanging must be raised before the field is written, because LINQ to SQL
                // listens for it to copy the entity's original values before the first change.
                this.SendPropertyChanging();
                this._RecordId = value;
                this.SendPropertyChanged("RecordId");
                this.OnRecordIdChanged();
            }
        }
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime NOT NULL")]
		public System.DateTime Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.OnCreatedChanging(value);
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
					this.OnCreatedChanged();
				}
			}
		}
		
		/// <summary>
		/// The string != operator compares text, so assigning an equal string from a different
		/// instance is not treated as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exception", DbType="NVarChar(MAX)")]
		public string Exception
		{
			get
			{
				return this._Exception;
			}
			set
			{
				if ((this._Exception != value))
				{
					this.OnExceptionChanging(value);
					this.SendPropertyChanging();
					this._Exception = value;
					this.SendPropertyChanged("Exception");
					this.OnExceptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExceptionMessage", DbType="NVarChar(MAX)")]
		public string ExceptionMessage
		{
			get
			{
				return this._ExceptionMessage;
			}
			set
			{
				if ((this._ExceptionMessage != value))
				{
					this.OnExceptionMessageChanging(value);
					this.SendPropertyChanging();
					this._ExceptionMessage = value;
					this.SendPropertyChanged("ExceptionMessage");
					this.OnExceptionMessageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageText", DbType="NVarChar(MAX)")]
		public string MessageText
		{
			get
			{
				return this._MessageText;
			}
			set
			{
				if ((this._MessageText != value))
				{
					this.OnMessageTextChanging(value);
					this.SendPropertyChanging();
					this._MessageText = value;
					this.SendPropertyChanged("MessageText");
					this.OnMessageTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionId", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SessionId
		{
			get
			{
				return this._SessionId;
			}
			set
			{
				if ((this._SessionId != value))
				{
					this.OnSessionIdChanging(value);
					this.SendPropertyChanging();
					this._SessionId = value;
					this.SendPropertyChanged("SessionId");
					this.OnSessionIdChanged();
				}
			}
		}

    #region INotifyPropertyChanging Members

    /// <summary>
    /// NonSerialized on the event's backing field keeps subscribers out of any serialized copy of
    /// the entity.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// One shared args object with an empty property name serves every PropertyChanging call.
    /// Listeners therefore learn that the entity is about to change, but not which property.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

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
    /// Unlike PropertyChanging, this builds a new args object on each call so that it can carry the
    /// property name.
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
