/*
 * Maps one row of dbo.RichTextStorageLog to a LINQ to SQL entity recording a RichTextStorage id, a
 * time, a RessId and a LogActionId. It is built like the other entities: each setter raises
 * PropertyChanging, assigns the field and raises PropertyChanged, but only when the value changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace Ticket
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorageLog")]
	public class RichTextStorageLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _RichTextStorageId;

		private System.DateTime _Timestamp;

		private int _RessId;

		private int _LogActionId;

		public RichTextStorageLog()
		{
		}

		/// <summary>
		/// Identity key; the database generates it on insert and AutoSync.OnInsert copies it back
		/// into _RecordId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		/// <summary>
		/// A plain NOT NULL int with no association attribute, so nothing here checks that a
		/// RichTextStorage row with this id exists. If left unset it is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", DbType="Int NOT NULL")]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				if ((this._RichTextStorageId != value))
				{
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
				}
			}
		}

		/// <summary>
		/// Not nullable, so an object whose Timestamp is never set holds 0001-01-01. SQL datetime
		/// accepts nothing before 1753-01-01, so inserting such a row fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="DateTime NOT NULL")]
		public System.DateTime Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", DbType="Int NOT NULL")]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				if ((this._RessId != value))
				{
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
				}
			}
		}

		/// <summary>
		/// Any int is accepted; there is no enum or range check here, and the default 0 is written
		/// if the value is never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogActionId", DbType="Int NOT NULL")]
		public int LogActionId
		{
			get
			{
				return this._LogActionId;
			}
			set
			{
				if ((this._LogActionId != value))
				{
					this.SendPropertyChanging();
					this._LogActionId = value;
					this.SendPropertyChanged("LogActionId");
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Runs after the assignment and passes the property name in new args, so a listener
			// knows exactly which column changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
