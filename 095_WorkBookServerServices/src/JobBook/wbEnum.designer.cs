namespace WorkBook.Server.Services.JobBook
{
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public partial class wbEnum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EnumId;

		private int _EnumHdrId;

		private int _EnumVal;

		private string _EnumName;

		private string _EnumDesc;

		#region Constructor

		public wbEnum()
		{
			OnCreated();
		}

		#endregion

		#region Getter/Setters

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
					this.OnEnumIdChanging(value);
					this.SendPropertyChanging();
					this._EnumId = value;
					this.SendPropertyChanged("EnumId");
					this.OnEnumIdChanged();
				}
			}
		}
		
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
		#endregion

		#region Change-Notification Region

		#region INotifyPropertyChanging Members

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Send Property changing/changed

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#endregion
		
		#region Partial methods

		#region OnCreated

		partial void OnCreated();

		#endregion

		#region On Property Changing/Changed

		#region 1. OnEnumIdChanging/Changed
		
		partial void OnEnumIdChanging(int value);
		
		partial void OnEnumIdChanged();
		#endregion

		#region 2. OnEnumHdrIdChanging/Changed
		
		partial void OnEnumHdrIdChanging(int value);
		
		partial void OnEnumHdrIdChanged();
		#endregion

		#region 3. OnEnumValChanging/Changed
		
		partial void OnEnumValChanging(int value);
		
		partial void OnEnumValChanged();
		#endregion

		#region 4. OnEnumNameChanging/Changed
		
		partial void OnEnumNameChanging(string value);
		
		partial void OnEnumNameChanged();
		#endregion

		#region 5. OnEnumDescChanging/Changed
		
		partial void OnEnumDescChanging(string value);
		
		partial void OnEnumDescChanged();
		#endregion

		#endregion

		#endregion
	}
}
#pragma warning restore 1591
