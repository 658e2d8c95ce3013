namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsCustInvoiceView")]
	public class SubsCustInvoiceView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		private string _InvoiceNumber;
		
		private string _Title;
		
		private System.Nullable<System.DateTime> _PeriodBegin;
		
		private System.Nullable<System.DateTime> _PeriodEnd;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _CurrencyCode;
		
		private int _SubsCustId;
		
		private int _InvId;

		public SubsCustInvoiceView()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodBegin
		{
			get
			{
				return this._PeriodBegin;
			}
			set
			{
				if ((this._PeriodBegin != value))
				{
					this.SendPropertyChanging();
					this._PeriodBegin = value;
					this.SendPropertyChanged("PeriodBegin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodEnd
		{
			get
			{
				return this._PeriodEnd;
			}
			set
			{
				if ((this._PeriodEnd != value))
				{
					this.SendPropertyChanging();
					this._PeriodEnd = value;
					this.SendPropertyChanged("PeriodEnd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId", DbType="Int NOT NULL")]
		public int SubsCustId
		{
			get
			{
				return this._SubsCustId;
			}
			set
			{
				if ((this._SubsCustId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustId = value;
					this.SendPropertyChanged("SubsCustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;

		private bool _EnableOnSubscription;

		public DimensionStructure()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnSubscription", DbType="Bit NOT NULL")]
		public bool EnableOnSubscription
		{
			get
			{
				return this._EnableOnSubscription;
			}
			set
			{
				if ((this._EnableOnSubscription != value))
				{
					this.SendPropertyChanging();
					this._EnableOnSubscription = value;
					this.SendPropertyChanged("EnableOnSubscription");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NameList")]
	public class NameList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private EntityRef<SubsCust> _SubsCust;

		public NameList()
		{
			this._SubsCust = default(EntityRef<SubsCust>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RefId", Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RefName", Storage="_CustName", DbType="NVarChar(2000)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_NameList", Storage="_SubsCust", ThisKey="CustId", OtherKey="CustId", IsForeignKey=true)]
		public SubsCust SubsCust
		{
			get
			{
				return this._SubsCust.Entity;
			}
			set
			{
				SubsCust previousValue = this._SubsCust.Entity;
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsCust.Entity = null;
						previousValue.NameList = null;
					}
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						value.NameList = this;
						this._CustId = value.CustId;
					}
					else
					{
						this._CustId = default(int);
					}
					this.SendPropertyChanged("SubsCust");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(CustPx.CustPxMetadata))]
	public class CustPx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private bool _IsActive;
		
		private short _RessTypeID;
		
		private EntityRef<SubsCust> _SubsCust;

		public CustPx()
		{
			this._SubsCust = default(EntityRef<SubsCust>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessID", Storage="_CustId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessNavn", Storage="_CustName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessAktiv", Storage="_IsActive", DbType="Bit")]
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="smallint")]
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
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_CustPx", Storage="_SubsCust", ThisKey="CustId", OtherKey="CustId", IsForeignKey=true)]
		public SubsCust SubsCust
		{
			get
			{
				return this._SubsCust.Entity;
			}
			set
			{
				SubsCust previousValue = this._SubsCust.Entity;
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsCust.Entity = null;
						previousValue.CustPx = null;
					}
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						value.CustPx = this;
						this._CustId = value.CustId;
					}
					else
					{
						this._CustId = default(int);
					}
					this.SendPropertyChanged("SubsCust");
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

		internal sealed class CustPxMetadata
		{
			
			private CustPxMetadata()
			{
			}
			
			public int CustId { get; set; }
			
			public string CustName { get; set; }
			
			public bool IsActive { get; set; }
		}
	}
	#pragma warning restore 1591
}

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetSubsCustDimensionsResult.GetSubsCustDimensionsResultMetaData))]
	public class GetSubsCustDimensionsResult
	{
		
		private System.Nullable<int> _ID;
		
		private System.Nullable<int> _Subscustid;
		
		private System.Nullable<int> _DimId;
		
		private System.Nullable<int> _DimValue;
		
		private string _DimName;
		
		private string _DimDtlName;

		public GetSubsCustDimensionsResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subscustid", DbType="Int")]
		public System.Nullable<int> Subscustid
		{
			get
			{
				return this._Subscustid;
			}
			set
			{
				if ((this._Subscustid != value))
				{
					this._Subscustid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimId", DbType="Int")]
		public System.Nullable<int> DimId
		{
			get
			{
				return this._DimId;
			}
			set
			{
				if ((this._DimId != value))
				{
					this._DimId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimValue", DbType="Int")]
		public System.Nullable<int> DimValue
		{
			get
			{
				return this._DimValue;
			}
			set
			{
				if ((this._DimValue != value))
				{
					this._DimValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(200)")]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this._DimName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(200)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this._DimDtlName = value;
				}
			}
		}

		internal sealed class GetSubsCustDimensionsResultMetaData
		{
            [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object ID { get; set; }
			
			public GetSubsCustDimensionsResultMetaData()
			{
			}
		}
	}

}
#pragma warning restore 1591
