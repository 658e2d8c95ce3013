#pragma warning disable 1591
namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ApprovalSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public ApprovalSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApprovalSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<CompApprAdditional> CompApprAdditionals
		{
			get
			{
				return this.GetTable<CompApprAdditional>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<UserListFullAccess> UserListFullAccesses
		{
			get
			{
				return this.GetTable<UserListFullAccess>();
			}
		}
		
		[Function(Name="dbo.CompApprRuleAdd")]
		public int CompApprRuleAdd([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [Parameter(Name="ApprovalType", DbType="Int")] System.Nullable<int> approvalType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, approvalType);
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.CompApprRuleRemove")]
		public int CompApprRuleRemove([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="RowId", DbType="Int")] System.Nullable<int> rowId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, rowId);
			return ((int)(result.ReturnValue));
		}

		[Function(Name="dbo.GetUserListFullAccess", IsComposable=true)]
		public IQueryable<UserListFullAccess> GetUserListFullAccess()
		{
			return this.CreateMethodCallQuery<UserListFullAccess>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _RessID;
		
		private string _RessNavn;
		
		private bool _RessAktiv;
		
		private System.Nullable<int> _UserAcountType;
		
		private EntityRef<CompApprAdditional> _CompApprAdditional;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(System.Nullable<int> value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnRessAktivChanging(bool value);
    partial void OnRessAktivChanged();
    partial void OnUserAcountTypeChanging(System.Nullable<int> value);
    partial void OnUserAcountTypeChanged();
    #endregion
		
		public Ress()
		{
			this._CompApprAdditional = default(EntityRef<CompApprAdditional>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					if (this._CompApprAdditional.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompApprAdditional_Ress", Storage="_CompApprAdditional", ThisKey="RessID", OtherKey="ResId", IsForeignKey=true)]
		public CompApprAdditional CompApprAdditional
		{
			get
			{
				return this._CompApprAdditional.Entity;
			}
			set
			{
				CompApprAdditional previousValue = this._CompApprAdditional.Entity;
				if (((previousValue != value) 
							|| (this._CompApprAdditional.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CompApprAdditional.Entity = null;
						previousValue.Ress = null;
					}
					this._CompApprAdditional.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
						this._RessID = value.ResId;
					}
					else
					{
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CompApprAdditional");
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
