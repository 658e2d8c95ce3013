/*
 * Represents one row of dbo.TableChangeLogView describing a single logged change: when it
 * happened, by which resource, on which key, with what action and log type, in which source, table
 * and column, and the old and new values as text, plus a company id. Every property follows one
 * setter pattern that ignores equal values and otherwise raises PropertyChanging, writes the field
 * and raises PropertyChanged with the property's name. RecId is the only key column, and Storage
 * on each column lets rows load straight into the fields without firing events.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TableChangeLogView")]
	public class TableChangeLogView : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single PropertyChanging argument object reused by every instance and every property;
		/// because it names no property, only PropertyChanged tells handlers which value moved.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<System.DateTime> _LogDate;
		
		private System.Nullable<int> _RessourceId;
		
		private string _ResourceName;
		
		private System.Nullable<int> _PrimaryKeyId;
		
		private System.Nullable<int> _Action;
		
		private string _ActionDescr;
		
		private string _ActionIcon;
		
		private System.Nullable<int> _LogType;
		
		private string _LogTypeDescr;
		
		private string _SourceDescr;
		
		private string _TableDescr;
		
		private string _ColumnDescr;
		
		private string _ColumnName;
		
		private string _OldValue;
		
		private string _NewValue;
		
		private System.Nullable<int> _CompId;

	/// <summary>
	/// Leaves ints at 0 and all strings and nullables null, so ActionDescr and ActionIcon read null
	/// until set even though their columns are mapped NOT NULL.
	/// </summary>
	public TableChangeLogView()
    {
    }
		
		/// <summary>
		/// RecId marks the row identity for the data context; two objects with the same RecId stand
		/// for the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Equal values end the setter early, so re-assigning a loaded RecId produces no
				// notification and no tracked change.
				if ((this._RecId != value))
				{
          this.SendPropertyChanging();
					this._RecId = value;
          this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LogDate
		{
			get
			{
				return this._LogDate;
			}
			set
			{
				if ((this._LogDate != value))
				{
          this.SendPropertyChanging();
					this._LogDate = value;
          this.SendPropertyChanged("LogDate");
				}
			}
		}
		
		/// <summary>
		/// The notification for this property carries the name RessourceId, spelled exactly as the
		/// property, so handlers must match that spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceId", DbType="Int")]
		public System.Nullable<int> RessourceId
		{
			get
			{
				return this._RessourceId;
			}
			set
			{
				if ((this._RessourceId != value))
				{
          this.SendPropertyChanging();
					this._RessourceId = value;
          this.SendPropertyChanged("RessourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
          this.SendPropertyChanging();
					this._ResourceName = value;
          this.SendPropertyChanged("ResourceName");
				}
			}
		}
		
		/// <summary>
		/// A nullable int key of the logged row; null to null is treated as unchanged by the lifted
		/// comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKeyId", DbType="Int")]
		public System.Nullable<int> PrimaryKeyId
		{
			get
			{
				return this._PrimaryKeyId;
			}
			set
			{
				if ((this._PrimaryKeyId != value))
				{
          this.SendPropertyChanging();
					this._PrimaryKeyId = value;
          this.SendPropertyChanged("PrimaryKeyId");
				}
			}
		}
		
		/// <summary>
		/// Action is a nullable int kept apart from ActionDescr and ActionIcon; setting it does not
		/// update those two text values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action", DbType="Int")]
		public System.Nullable<int> Action
		{
			get
			{
				return this._Action;
			}
			set
			{
				if ((this._Action != value))
				{
          this.SendPropertyChanging();
					this._Action = value;
          this.SendPropertyChanged("Action");
				}
			}
		}
		
		/// <summary>
		/// Mapped NOT NULL with CanBeNull=false, yet the setter accepts null without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDescr", DbType="nvarchar(6) NOT NULL", CanBeNull=false)]
		public string ActionDescr
		{
			get
			{
				return this._ActionDescr;
			}
			set
			{
				if ((this._ActionDescr != value))
				{
          this.SendPropertyChanging();
					this._ActionDescr = value;
          this.SendPropertyChanged("ActionDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionIcon", DbType="nvarchar(13) NOT NULL", CanBeNull=false)]
		public string ActionIcon
		{
			get
			{
				return this._ActionIcon;
			}
			set
			{
				if ((this._ActionIcon != value))
				{
          this.SendPropertyChanging();
					this._ActionIcon = value;
          this.SendPropertyChanged("ActionIcon");
				}
			}
		}
		
		/// <summary>
		/// LogType and LogTypeDescr are independent fields; assigning one leaves the other as it
		/// was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogType", DbType="Int")]
		public System.Nullable<int> LogType
		{
			get
			{
				return this._LogType;
			}
			set
			{
				if ((this._LogType != value))
				{
          this.SendPropertyChanging();
					this._LogType = value;
          this.SendPropertyChanged("LogType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogTypeDescr", DbType="nvarchar(255)")]
		public string LogTypeDescr
		{
			get
			{
				return this._LogTypeDescr;
			}
			set
			{
				if ((this._LogTypeDescr != value))
				{
          this.SendPropertyChanging();
					this._LogTypeDescr = value;
          this.SendPropertyChanged("LogTypeDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceDescr", DbType="NVarChar(308)")]
		public string SourceDescr
		{
			get
			{
				return this._SourceDescr;
			}
			set
			{
				if ((this._SourceDescr != value))
				{
          this.SendPropertyChanging();
					this._SourceDescr = value;
          this.SendPropertyChanged("SourceDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableDescr", DbType="NVarChar(1000)")]
		public string TableDescr
		{
			get
			{
				return this._TableDescr;
			}
			set
			{
				if ((this._TableDescr != value))
				{
          this.SendPropertyChanging();
					this._TableDescr = value;
          this.SendPropertyChanged("TableDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnDescr", DbType="NVarChar(254)")]
		public string ColumnDescr
		{
			get
			{
				return this._ColumnDescr;
			}
			set
			{
				if ((this._ColumnDescr != value))
				{
          this.SendPropertyChanging();
					this._ColumnDescr = value;
          this.SendPropertyChanged("ColumnDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnName", DbType="NVarChar(255)")]
		public string ColumnName
		{
			get
			{
				return this._ColumnName;
			}
			set
			{
				if ((this._ColumnName != value))
				{
          this.SendPropertyChanging();
					this._ColumnName = value;
          this.SendPropertyChanged("ColumnName");
				}
			}
		}
		
		/// <summary>
		/// OldValue and NewValue hold the changed value as text of any length, so a number or date
		/// arrives as its string form and needs parsing by the reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldValue", DbType="NVarChar(MAX)")]
		public string OldValue
		{
			get
			{
				return this._OldValue;
			}
			set
			{
				// String content comparison means assigning an equal text, such as "10" over "10",
				// fires no events.
				if ((this._OldValue != value))
				{
          this.SendPropertyChanging();
					this._OldValue = value;
          this.SendPropertyChanged("OldValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewValue", DbType="NVarChar(MAX)")]
		public string NewValue
		{
			get
			{
				return this._NewValue;
			}
			set
			{
				if ((this._NewValue != value))
				{
          this.SendPropertyChanging();
					this._NewValue = value;
          this.SendPropertyChanged("NewValue");
				}
			}
		}
		
		/// <summary>
		/// Nullable company id; an unset value reads as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
          this.SendPropertyChanging();
					this._CompId = value;
          this.SendPropertyChanged("CompId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips the raise when nothing is subscribed, so setters work the same with or without
		/// listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes the property name as a string, so a renamed property needs its matching literal
		/// changed in the setter too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
