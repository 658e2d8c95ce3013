/*
 * Maps dbo.wbEnum rows to change-tracked objects for LINQ to SQL. Each row pairs a header id and
 * an integer value with a required name and description. Identity comes from the pair EnumHdrId
 * and EnumVal, not from the generated EnumId. Setters skip equal values; otherwise they raise
 * PropertyChanging, assign, then raise PropertyChanged with the property name.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public class wbEnum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _EnumId;
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		public wbEnum()
		{
		}
		
		/// <summary>
		/// EnumId is filled by the IDENTITY column yet is not part of the key. AutoSync.Always
		/// makes LINQ to SQL reread it after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int EnumId
		{
			get
			{
				return this._EnumId;
			}
			set
			{
				if ((this._EnumId != value))
				{
					this.SendPropertyChanging();
					this._EnumId = value;
					this.SendPropertyChanged("EnumId");
				}
			}
		}
		
		/// <summary>
		/// EnumHdrId and EnumVal together form a composite primary key, so a row is identified and
		/// updated by both values. The same EnumVal may therefore appear under different EnumHdrId
		/// values.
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
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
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
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._EnumName = value;
					this.SendPropertyChanged("EnumName");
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
					this.SendPropertyChanging();
					this._EnumDesc = value;
					this.SendPropertyChanged("EnumDesc");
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
		/// A new args object carrying the property name, such as "EnumVal", is built on each raise,
		/// unlike the shared args used for PropertyChanging.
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
