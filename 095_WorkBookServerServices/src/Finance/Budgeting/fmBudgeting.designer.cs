namespace WorkBook.Server.Services.Finance.Budgeting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class FinanceBudget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbId;
		
		private string _CompName;
		
		private string _FinYearNo;
		
		private string _Title;
		
		private string _ResponsibleResource;
		
		private bool _IsActive;
		
		private System.Nullable<System.DateTime> _ApprDate;
		
		private string _ApprovedBy;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private string _CreatedBy;
		
		private System.Nullable<int> _ApprResId;
		
		private System.Nullable<int> _CreateResId;
		
		private System.Nullable<int> _FinYearId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFbIdChanging(int value);
		partial void OnFbIdChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnFinYearNoChanging(string value);
		partial void OnFinYearNoChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnResponsibleResourceChanging(string value);
		partial void OnResponsibleResourceChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApprDateChanged();
		partial void OnApprovedByChanging(string value);
		partial void OnApprovedByChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnCreatedByChanging(string value);
		partial void OnCreatedByChanged();
		partial void OnApprResIdChanging(System.Nullable<int> value);
		partial void OnApprResIdChanged();
		partial void OnCreateResIdChanging(System.Nullable<int> value);
		partial void OnCreateResIdChanged();
		partial void OnFinYearIdChanging(System.Nullable<int> value);
		partial void OnFinYearIdChanged();
		#endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public FinanceBudget()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", IsPrimaryKey=true)]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				if ((this._FbId != value))
				{
					this.OnFbIdChanging(value);
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
					this.OnFbIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo")]
		public string FinYearNo
		{
			get
			{
				return this._FinYearNo;
			}
			set
			{
				if ((this._FinYearNo != value))
				{
					this.OnFinYearNoChanging(value);
					this.SendPropertyChanging();
					this._FinYearNo = value;
					this.SendPropertyChanged("FinYearNo");
					this.OnFinYearNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", CanBeNull=false)]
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
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResource", CanBeNull=false)]
		public string ResponsibleResource
		{
			get
			{
				return this._ResponsibleResource;
			}
			set
			{
				if ((this._ResponsibleResource != value))
				{
					this.OnResponsibleResourceChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleResource = value;
					this.SendPropertyChanged("ResponsibleResource");
					this.OnResponsibleResourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate")]
		public System.Nullable<System.DateTime> ApprDate
		{
			get
			{
				return this._ApprDate;
			}
			set
			{
				if ((this._ApprDate != value))
				{
					this.OnApprDateChanging(value);
					this.SendPropertyChanging();
					this._ApprDate = value;
					this.SendPropertyChanged("ApprDate");
					this.OnApprDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy")]
		public string ApprovedBy
		{
			get
			{
				return this._ApprovedBy;
			}
			set
			{
				if ((this._ApprovedBy != value))
				{
					this.OnApprovedByChanging(value);
					this.SendPropertyChanging();
					this._ApprovedBy = value;
					this.SendPropertyChanged("ApprovedBy");
					this.OnApprovedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate")]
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
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprResId", DbType="Int")]
		public System.Nullable<int> ApprResId
		{
			get
			{
				return this._ApprResId;
			}
			set
			{
				if ((this._ApprResId != value))
				{
					this.OnApprResIdChanging(value);
					this.SendPropertyChanging();
					this._ApprResId = value;
					this.SendPropertyChanged("ApprResId");
					this.OnApprResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResId", DbType="Int")]
		public System.Nullable<int> CreateResId
		{
			get
			{
				return this._CreateResId;
			}
			set
			{
				if ((this._CreateResId != value))
				{
					this.OnCreateResIdChanging(value);
					this.SendPropertyChanging();
					this._CreateResId = value;
					this.SendPropertyChanged("CreateResId");
					this.OnCreateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public System.Nullable<int> FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.OnFinYearIdChanging(value);
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
					this.OnFinYearIdChanged();
				}
			}
		}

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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinBudDim")]
	public partial class FinBudDim : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbdId;
		
		private int _FbId;
		
		private int _DimNum;
		
		private System.Nullable<int> _AutoAdjustDimDtlId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFbdIdChanging(int value);
		partial void OnFbdIdChanged();
		partial void OnFbIdChanging(int value);
		partial void OnFbIdChanged();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnAutoAdjustDimDtlIdChanging(System.Nullable<int> value);
		partial void OnAutoAdjustDimDtlIdChanged();
		#endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public FinBudDim()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbdId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FbdId
		{
			get
			{
				return this._FbdId;
			}
			set
			{
				if ((this._FbdId != value))
				{
					this.OnFbdIdChanging(value);
					this.SendPropertyChanging();
					this._FbdId = value;
					this.SendPropertyChanged("FbdId");
					this.OnFbdIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", DbType="Int NOT NULL")]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				if ((this._FbId != value))
				{
					this.OnFbIdChanging(value);
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
					this.OnFbIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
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
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoAdjustDimDtlId", DbType="Int")]
		public System.Nullable<int> AutoAdjustDimDtlId
		{
			get
			{
				return this._AutoAdjustDimDtlId;
			}
			set
			{
				if ((this._AutoAdjustDimDtlId != value))
				{
					this.OnAutoAdjustDimDtlIdChanging(value);
					this.SendPropertyChanging();
					this._AutoAdjustDimDtlId = value;
					this.SendPropertyChanged("AutoAdjustDimDtlId");
					this.OnAutoAdjustDimDtlIdChanged();
				}
			}
		}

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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinBudAcc")]
	public partial class FinBudAcc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbAccId;
		
		private int _FbId;
		
		private int _AccId;
		
		private int _AccType;
		
		private int _PostingType;
		
		private bool _HasDetails;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFbAccIdChanging(int value);
		partial void OnFbAccIdChanged();
		partial void OnFbIdChanging(int value);
		partial void OnFbIdChanged();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnAccTypeChanging(int value);
		partial void OnAccTypeChanged();
		partial void OnPostingTypeChanging(int value);
		partial void OnPostingTypeChanged();
		partial void OnHasDetailsChanging(bool value);
		partial void OnHasDetailsChanged();
		#endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public FinBudAcc()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FbAccId
		{
			get
			{
				return this._FbAccId;
			}
			set
			{
				if ((this._FbAccId != value))
				{
					this.OnFbAccIdChanging(value);
					this.SendPropertyChanging();
					this._FbAccId = value;
					this.SendPropertyChanged("FbAccId");
					this.OnFbAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", DbType="Int NOT NULL")]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				if ((this._FbId != value))
				{
					this.OnFbIdChanging(value);
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
					this.OnFbIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.OnAccTypeChanging(value);
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
					this.OnAccTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostingType", DbType="Int NOT NULL")]
		public int PostingType
		{
			get
			{
				return this._PostingType;
			}
			set
			{
				if ((this._PostingType != value))
				{
					this.OnPostingTypeChanging(value);
					this.SendPropertyChanging();
					this._PostingType = value;
					this.SendPropertyChanged("PostingType");
					this.OnPostingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasDetails", DbType="Bit NOT NULL")]
		public bool HasDetails
		{
			get
			{
				return this._HasDetails;
			}
			set
			{
				if ((this._HasDetails != value))
				{
					this.OnHasDetailsChanging(value);
					this.SendPropertyChanging();
					this._HasDetails = value;
					this.SendPropertyChanged("HasDetails");
					this.OnHasDetailsChanged();
				}
			}
		}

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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionBudgetAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private string _AccTypeDescr;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		partial void OnAccTypeDescrChanging(string value);
		partial void OnAccTypeDescrChanged();
		#endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public DimensionBudgetAccount()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTypeDescr", CanBeNull=false)]
		public string AccTypeDescr
		{
			get
			{
				return this._AccTypeDescr;
			}
			set
			{
				if ((this._AccTypeDescr != value))
				{
					this.OnAccTypeDescrChanging(value);
					this.SendPropertyChanging();
					this._AccTypeDescr = value;
					this.SendPropertyChanged("AccTypeDescr");
					this.OnAccTypeDescrChanged();
				}
			}
		}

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
