/*
 * Maps four row shapes to LINQ to SQL entity classes that raise change notifications. Each class
 * keeps its column values in private fields named by the Storage setting, so LINQ to SQL fills
 * those fields directly when it loads rows instead of going through the setters. Each setter
 * compares the old and new value and, only on a difference, raises PropertyChanging, assigns the
 * field, then raises PropertyChanged with the property name. A DataContext tracking these objects
 * uses PropertyChanging to capture original values before the first edit.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;

namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	/// <summary>
	/// Maps rows of dbo.wbMat. MatID is the key, MatType cannot be null, and MatDescription and
	/// IndexNo may be null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is passed on every PropertyChanging call, so a set does not
		/// allocate; it names no property, so listeners learn only that the object is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private string _MatDescription;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		public wbMat()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="INT NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				// Setting the current value again raises no events and leaves the entity
				// unmodified; for example, setting MatID from 7 to 7 does nothing.
				if ((this._MatID != value))
				{
					// Must fire before the field is written, or a change tracker would record the
					// new value as the original.
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VARCHAR(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String != compares characters, so a different string instance with the same text
				// is not a change, while going from null to an empty string is one.
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SMALLINT NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="INT")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, null against 5 as
				// different, and 5 against 5 as equal.
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; virtual so a derived class can change how
		/// notifications are sent.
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
	
	/// <summary>
	/// Maps rows of dbo.EnumTable: EnumVal is the key and EnumDescr is text of up to 1000
	/// characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumTable")]
	public class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumVal;
		
		private string _EnumDescr;
		
		public EnumTableResult()
		{
		}
		
		/// <summary>
		/// As the primary key, EnumVal is used by the context's identity tracking, so rows with the
		/// same EnumVal resolve to one object within a single context.
		/// </summary>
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
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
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
	
	/// <summary>
	/// Holds a customer type: CustTypeId is the key and CustTypeDescr is its description.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CustomerType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustTypeId;
		
		private string _CustTypeDescr;
		
		public CustomerType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="INT NOT NULL", IsPrimaryKey=true)]
		public int CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				// As with the other keys, changing CustTypeId on a tracked object marks a key
				// change rather than creating a new row.
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeDescr", DbType="NVARCHAR(1000)")]
		public string CustTypeDescr
		{
			get
			{
				return this._CustTypeDescr;
			}
			set
			{
				if ((this._CustTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._CustTypeDescr = value;
					this.SendPropertyChanged("CustTypeDescr");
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
	
	/// <summary>
	/// Holds one credit maximum check option, with ID as the key and Descr as its text.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CreditMaxCheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Descr;
		
		public CreditMaxCheck()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="INT NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVARCHAR(1000)")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				// Same guard as the other setters: an equal Descr raises no events.
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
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
		
		/// <summary>
		/// Unlike PropertyChanging, each call builds new args carrying the property name, for
		/// example "Descr", so bound listeners can refresh only that field.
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
