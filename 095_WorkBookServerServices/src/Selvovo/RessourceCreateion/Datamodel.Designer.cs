#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private string _AShortName;
		
		private bool _AllowTimeReg;
		
		private bool _AllowExpReg;
		
		private bool _AllowMatReg;

		private bool _IsActive;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnAShortNameChanging(string value);
		partial void OnAShortNameChanged();
		partial void OnAllowTimeRegChanging(bool value);
		partial void OnAllowTimeRegChanged();
		partial void OnAllowExpRegChanging(bool value);
		partial void OnAllowExpRegChanged();
		partial void OnAllowMatRegChanging(bool value);
		partial void OnAllowMatRegChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public Act()
		{
			OnCreated();
		}
			
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShortName", DbType="nvarchar(12)")]
		public string AShortName
		{
			get
			{
				return this._AShortName;
			}
			set
			{
				if ((this._AShortName != value))
				{
					this.OnAShortNameChanging(value);
					this.SendPropertyChanging();
					this._AShortName = value;
					this.SendPropertyChanged("AShortName");
					this.OnAShortNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return this._AllowTimeReg;
			}
			set
			{
				if ((this._AllowTimeReg != value))
				{
					this.OnAllowTimeRegChanging(value);
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
					this.OnAllowTimeRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg
		{
			get
			{
				return this._AllowExpReg;
			}
			set
			{
				if ((this._AllowExpReg != value))
				{
					this.OnAllowExpRegChanging(value);
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
					this.OnAllowExpRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return this._AllowMatReg;
			}
			set
			{
				if ((this._AllowMatReg != value))
				{
					this.OnAllowMatRegChanging(value);
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
					this.OnAllowMatRegChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAidChanging(int value);
		partial void OnAidChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
		
		public ActLang()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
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
#pragma warning restore 1591
