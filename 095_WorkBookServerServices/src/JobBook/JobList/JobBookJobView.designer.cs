#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobBookJobViews : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);	
		
		private int _ListId;
		
		private string _ListText;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnListIdChanging(int value);
    partial void OnListIdChanged();
    partial void OnListTextChanging(string value);
    partial void OnListTextChanged();
    #endregion
	
		public override string ToString()
		{
			return(ListText);
		}

		public JobBookJobViews()
		{
			OnCreated();
		}

	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListId", IsPrimaryKey=true)]
		public int ListId
		{
			get
			{
				return this._ListId;
			}
			set
			{
				if ((this._ListId != value))
				{
					this.OnListIdChanging(value);
					this.SendPropertyChanging();
					this._ListId = value;
					this.SendPropertyChanged("ListId");
					this.OnListIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListText", CanBeNull=false)]
		public string ListText
		{
			get
			{
				return this._ListText;
			}
			set
			{
				if ((this._ListText != value))
				{
					this.OnListTextChanging(value);
					this.SendPropertyChanging();
					this._ListText = value;
					this.SendPropertyChanged("ListText");
					this.OnListTextChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobtype")]
	public partial class SysJobtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);	
		
		private int _JobTypeID;
		
		private string _JobtypeNavn;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnJobTypeIDChanging(int value);
    partial void OnJobTypeIDChanged();
    partial void OnJobtypeNavnChanging(string value);
    partial void OnJobtypeNavnChanged();
    #endregion
	
		public override string ToString()
		{
			return(JobtypeNavn);
		}

		public SysJobtype()
		{
			OnCreated();
		}

	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.OnJobTypeIDChanging(value);
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
					this.OnJobTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JobtypeNavn
		{
			get
			{
				return this._JobtypeNavn;
			}
			set
			{
				if ((this._JobtypeNavn != value))
				{
					this.OnJobtypeNavnChanging(value);
					this.SendPropertyChanging();
					this._JobtypeNavn = value;
					this.SendPropertyChanged("JobtypeNavn");
					this.OnJobtypeNavnChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobProStatus")]
	public partial class SysJobProStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);	
		
		private int _ProstatusID;
		
		private string _Prostatus;
		
		private int _JobStatusId;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnProstatusIDChanging(int value);
    partial void OnProstatusIDChanged();
    partial void OnProstatusChanging(string value);
    partial void OnProstatusChanged();
    partial void OnJobStatusIdChanging(int value);
    partial void OnJobStatusIdChanged();
    #endregion
	
		public override string ToString()
		{
			return(Prostatus);
		}

		public SysJobProStatus()
		{
			OnCreated();
		}

	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProstatusID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProstatusID
		{
			get
			{
				return this._ProstatusID;
			}
			set
			{
				if ((this._ProstatusID != value))
				{
					this.OnProstatusIDChanging(value);
					this.SendPropertyChanging();
					this._ProstatusID = value;
					this.SendPropertyChanged("ProstatusID");
					this.OnProstatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prostatus", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string Prostatus
		{
			get
			{
				return this._Prostatus;
			}
			set
			{
				if ((this._Prostatus != value))
				{
					this.OnProstatusChanging(value);
					this.SendPropertyChanging();
					this._Prostatus = value;
					this.SendPropertyChanged("Prostatus");
					this.OnProstatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int NOT NULL")]
		public int JobStatusId
		{
			get
			{
				return this._JobStatusId;
			}
			set
			{
				if ((this._JobStatusId != value))
				{
					this.OnJobStatusIdChanging(value);
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
					this.OnJobStatusIdChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DebtorListJob")]
	public partial class DebtorListJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);	
		
		private int _JobID;
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ArpAccText;
		
		private System.Nullable<bool> _IsBlocked;
		
		private bool _IsPrimary;
		
		private bool _DeliveryDebtorOnly;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnArpAccIdChanging(int value);
    partial void OnArpAccIdChanged();
    partial void OnArpAccNoChanging(string value);
    partial void OnArpAccNoChanged();
    partial void OnArpAccNameChanging(string value);
    partial void OnArpAccNameChanged();
    partial void OnArpAccTextChanging(string value);
    partial void OnArpAccTextChanged();
    partial void OnIsBlockedChanging(System.Nullable<bool> value);
    partial void OnIsBlockedChanged();
    partial void OnIsPrimaryChanging(bool value);
    partial void OnIsPrimaryChanged();
    partial void OnDeliveryDebtorOnlyChanging(bool value);
    partial void OnDeliveryDebtorOnlyChanged();
    #endregion
	
		public override string ToString()
		{
			return(ArpAccText);
		}

		public DebtorListJob()
		{
			OnCreated();
		}

	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.OnArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.OnArpAccNameChanging(value);
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
					this.OnArpAccNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccText", DbType="NVarChar(310) NOT NULL", CanBeNull=false)]
		public string ArpAccText
		{
			get
			{
				return this._ArpAccText;
			}
			set
			{
				if ((this._ArpAccText != value))
				{
					this.OnArpAccTextChanging(value);
					this.SendPropertyChanging();
					this._ArpAccText = value;
					this.SendPropertyChanged("ArpAccText");
					this.OnArpAccTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit")]
		public System.Nullable<bool> IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.OnIsPrimaryChanging(value);
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
					this.OnIsPrimaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
		public bool DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.OnDeliveryDebtorOnlyChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
					this.OnDeliveryDebtorOnlyChanged();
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
