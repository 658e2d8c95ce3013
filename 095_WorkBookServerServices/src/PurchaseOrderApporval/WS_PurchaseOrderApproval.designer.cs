namespace WorkBook.Server.Services.PurchaseOrderApporval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReqRoles")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobReqRole.JobReqRoleMetadata))]
	public partial class JobReqRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#pragma warning disable 1591
		internal sealed class JobReqRoleMetadata
		{
			
			private JobReqRoleMetadata()
			{
			}
			
			public int CompId { get; set; }
			public bool IsActive { get; set; }
			public System.Nullable<int> Priority { get; set; }
			public int RecordID { get; set; }
			public System.Nullable<int> ResourceId { get; set; }
			public int RoleId { get; set; }
			public System.Nullable<decimal> TriggerAmount { get; set; }
			public EntitySet<wbEnum> wbEnums { get; set; }
		}
		#pragma warning restore 1591

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordID;
		
		private int _CompId;
		
		private int _RoleId;
		
		private System.Nullable<int> _ResourceId;
		
		private System.Nullable<int> _Priority;
		
		private System.Nullable<decimal> _TriggerAmount;
		
		private bool _IsActive;
		
		private EntitySet<wbEnum> _wbEnums;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnRecordIDChanging(int value);
		partial void OnRecordIDChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnRoleIdChanging(int value);
		partial void OnRoleIdChanged();
		partial void OnResourceIdChanging(System.Nullable<int> value);
		partial void OnResourceIdChanged();
		partial void OnPriorityChanging(System.Nullable<int> value);
		partial void OnPriorityChanged();
		partial void OnTriggerAmountChanging(System.Nullable<decimal> value);
		partial void OnTriggerAmountChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		
		public JobReqRole()
		{
			this._wbEnums = new EntitySet<wbEnum>(new Action<wbEnum>(this.attach_wbEnums), new Action<wbEnum>(this.detach_wbEnums));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL")]
		public int RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.OnRoleIdChanging(value);
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.OnPriorityChanging(value);
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
					this.OnPriorityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TriggerAmount
		{
			get
			{
				return this._TriggerAmount;
			}
			set
			{
				if ((this._TriggerAmount != value))
				{
					this.OnTriggerAmountChanging(value);
					this.SendPropertyChanging();
					this._TriggerAmount = value;
					this.SendPropertyChanged("TriggerAmount");
					this.OnTriggerAmountChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobReqRole_wbEnum", Storage="_wbEnums", ThisKey="RoleId", OtherKey="EnumVal")]
		public EntitySet<wbEnum> wbEnums
		{
			get
			{
				return this._wbEnums;
			}
			set
			{
				this._wbEnums.Assign(value);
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
		
		private void attach_wbEnums(wbEnum entity)
		{
			this.SendPropertyChanging();
			entity.JobReqRole = this;
		}
		
		private void detach_wbEnums(wbEnum entity)
		{
			this.SendPropertyChanging();
			entity.JobReqRole = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(wbEnum.wbEnumMetadata))]
	public partial class wbEnum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#pragma warning disable 1591
		internal sealed class wbEnumMetadata
		{
			
			private wbEnumMetadata()
			{
			}
			
			public System.Nullable<int> BuildNo { get; set; }
			public bool EnumBit { get; set; }
			public string EnumDesc { get; set; }
			public int EnumHdrId { get; set; }
			public string EnumHelp { get; set; }
			public int EnumId { get; set; }
			public string EnumInfo { get; set; }
			public string EnumName { get; set; }
			public int EnumVal { get; set; }
			public string ImageName { get; set; }
			public JobReqRole JobReqRole { get; set; }
			public System.Nullable<int> SortIndex { get; set; }
			public string ValCd { get; set; }
			public System.Nullable<int> ValNum { get; set; }
			public string ValText { get; set; }
		}
		#pragma warning restore 1591

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumId;
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		private string _EnumHelp;
		
		private string _EnumInfo;
		
		private bool _EnumBit;
		
		private System.Nullable<int> _SortIndex;
		
		private System.Nullable<int> _ValNum;
		
		private string _ValCd;
		
		private string _ValText;
		
		private System.Nullable<int> _BuildNo;
		
		private string _ImageName;
		
		private EntityRef<JobReqRole> _JobReqRole;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnEnumIdChanging(int value);
		partial void OnEnumIdChanged();
		partial void OnEnumHdrIdChanging(int value);
		partial void OnEnumHdrIdChanged();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumNameChanging(string value);
		partial void OnEnumNameChanged();
		partial void OnEnumDescChanging(string value);
		partial void OnEnumDescChanged();
		partial void OnEnumHelpChanging(string value);
		partial void OnEnumHelpChanged();
		partial void OnEnumInfoChanging(string value);
		partial void OnEnumInfoChanged();
		partial void OnEnumBitChanging(bool value);
		partial void OnEnumBitChanged();
		partial void OnSortIndexChanging(System.Nullable<int> value);
		partial void OnSortIndexChanged();
		partial void OnValNumChanging(System.Nullable<int> value);
		partial void OnValNumChanged();
		partial void OnValCdChanging(string value);
		partial void OnValCdChanged();
		partial void OnValTextChanging(string value);
		partial void OnValTextChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnImageNameChanging(string value);
		partial void OnImageNameChanged();
		#endregion
		
		public wbEnum()
		{
			this._JobReqRole = default(EntityRef<JobReqRole>);
			OnCreated();
		}
		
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
					if (this._JobReqRole.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHelp", DbType="NVarChar(MAX)")]
		public string EnumHelp
		{
			get
			{
				return this._EnumHelp;
			}
			set
			{
				if ((this._EnumHelp != value))
				{
					this.OnEnumHelpChanging(value);
					this.SendPropertyChanging();
					this._EnumHelp = value;
					this.SendPropertyChanged("EnumHelp");
					this.OnEnumHelpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumInfo", DbType="NVarChar(MAX)")]
		public string EnumInfo
		{
			get
			{
				return this._EnumInfo;
			}
			set
			{
				if ((this._EnumInfo != value))
				{
					this.OnEnumInfoChanging(value);
					this.SendPropertyChanging();
					this._EnumInfo = value;
					this.SendPropertyChanged("EnumInfo");
					this.OnEnumInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumBit", DbType="Bit NOT NULL")]
		public bool EnumBit
		{
			get
			{
				return this._EnumBit;
			}
			set
			{
				if ((this._EnumBit != value))
				{
					this.OnEnumBitChanging(value);
					this.SendPropertyChanging();
					this._EnumBit = value;
					this.SendPropertyChanged("EnumBit");
					this.OnEnumBitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
					this.OnSortIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum", DbType="Int")]
		public System.Nullable<int> ValNum
		{
			get
			{
				return this._ValNum;
			}
			set
			{
				if ((this._ValNum != value))
				{
					this.OnValNumChanging(value);
					this.SendPropertyChanging();
					this._ValNum = value;
					this.SendPropertyChanged("ValNum");
					this.OnValNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd", DbType="NVarChar(200)")]
		public string ValCd
		{
			get
			{
				return this._ValCd;
			}
			set
			{
				if ((this._ValCd != value))
				{
					this.OnValCdChanging(value);
					this.SendPropertyChanging();
					this._ValCd = value;
					this.SendPropertyChanged("ValCd");
					this.OnValCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValText", DbType="NVarChar(MAX)")]
		public string ValText
		{
			get
			{
				return this._ValText;
			}
			set
			{
				if ((this._ValText != value))
				{
					this.OnValTextChanging(value);
					this.SendPropertyChanging();
					this._ValText = value;
					this.SendPropertyChanged("ValText");
					this.OnValTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="nvarchar(128)")]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this.OnImageNameChanging(value);
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
					this.OnImageNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobReqRole_wbEnum", Storage="_JobReqRole", ThisKey="EnumVal", OtherKey="RoleId", IsForeignKey=true)]
		public JobReqRole JobReqRole
		{
			get
			{
				return this._JobReqRole.Entity;
			}
			set
			{
				JobReqRole previousValue = this._JobReqRole.Entity;
				if (((previousValue != value) 
							|| (this._JobReqRole.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobReqRole.Entity = null;
						previousValue.wbEnums.Remove(this);
					}
					this._JobReqRole.Entity = value;
					if ((value != null))
					{
						value.wbEnums.Add(this);
						this._EnumVal = value.RoleId;
					}
					else
					{
						this._EnumVal = default(int);
					}
					this.SendPropertyChanged("JobReqRole");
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
