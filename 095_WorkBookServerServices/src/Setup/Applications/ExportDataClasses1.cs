/*
 * LINQ to SQL entity mappings for the dbo.ChangeLogFileExport and dbo.ChangeLog tables, exposed by
 * ChangeLogExportDataClassesDataContext as ChangeLogFileExports and ChangeLogs. The column
 * attributes name private backing fields through Storage, so materialized rows are written
 * straight into those fields without running the setters or raising events. Setters called by
 * application code raise PropertyChanging before and PropertyChanged after an actual change. These
 * events let the DataContext track which entities were modified and need an update on
 * SubmitChanges.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Applications 
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChangeLogFileExport")]
	public class ChangeLogFileExport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _Filename;
		
		private string _Checksum;
		
		private System.DateTime _FromDate;
		
		private System.DateTime _ToDate;
		
		private int _Records;
		
		private long _Size;
		
		private string _Password;
		
		public ChangeLogFileExport()
		{
		}
		
		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert reads the generated
		/// value back into _RecId once SubmitChanges inserts the row, so a new export's RecId is 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// Declared non-nullable with up to 255 characters, so a new row needs a Filename before it
		/// is inserted. The same holds for Checksum below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filename", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Filename
		{
			get
			{
				return this._Filename;
			}
			set
			{
				if ((this._Filename != value))
				{
					this.SendPropertyChanging();
					this._Filename = value;
					this.SendPropertyChanged("Filename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checksum", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Checksum
		{
			get
			{
				return this._Checksum;
			}
			set
			{
				if ((this._Checksum != value))
				{
					this.SendPropertyChanging();
					this._Checksum = value;
					this.SendPropertyChanged("Checksum");
				}
			}
		}
		
		/// <summary>
		/// FromDate and ToDate are non-nullable DateTime columns. Both need real values before an
		/// insert, because the unset default DateTime.MinValue lies below the SQL Server datetime
		/// range, which starts in 1753.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime NOT NULL")]
		public System.DateTime FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime NOT NULL")]
		public System.DateTime ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Records", DbType="Int NOT NULL")]
		public int Records
		{
			get
			{
				return this._Records;
			}
			set
			{
				if ((this._Records != value))
				{
					this.SendPropertyChanging();
					this._Records = value;
					this.SendPropertyChanged("Records");
				}
			}
		}
		
		/// <summary>
		/// The BigInt column maps to long, so values above Int32.MaxValue fit here, unlike the
		/// Int-typed Records column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="BigInt NOT NULL")]
		public long Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
				}
			}
		}
		
		/// <summary>
		/// The only nullable string column in this type. No CanBeNull flag is given, so null is
		/// accepted for this reference type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(255)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared empty-name args are enough for change tracking, which only needs to know that
		/// this entity is about to change.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChangeLog")]
	public class ChangeLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChangeLogId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		public ChangeLog()
		{
		}
		
		/// <summary>
		/// Same identity pattern as RecId: ChangeLogId is filled in from the database after the
		/// insert and is 0 before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeLogId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChangeLogId
		{
			get
			{
				return this._ChangeLogId;
			}
			set
			{
				if ((this._ChangeLogId != value))
				{
					this.SendPropertyChanging();
					this._ChangeLogId = value;
					this.SendPropertyChanged("ChangeLogId");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column. Through the lifted comparison, null to null or an equal date
		/// raises no events.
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
