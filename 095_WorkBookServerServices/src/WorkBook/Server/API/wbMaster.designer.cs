#pragma warning disable 1591

namespace WorkBook.Server.API
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ImportDataClassesDataContext : System.Data.Linq.DataContext, System.Data.Services.IUpdatable
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    #region Extensibility Method Declarations
    partial void OnCreated();
    #endregion

		public ImportDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public ImportDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ImportDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<ImpAct> ImpActs
		{
			get
			{
				return this.GetTable<ImpAct>();
			}
		}

		public System.Data.Linq.Table<ImpVouch> ImpVouches
		{
			get
			{
				return this.GetTable<ImpVouch>();
			}
		}

		public System.Data.Linq.Table<ImpContact> ImpContacts
		{
			get
			{
				return this.GetTable<ImpContact>();
			}
		}

		public System.Data.Linq.Table<ImpCountry> ImpCountries
		{
			get
			{
				return this.GetTable<ImpCountry>();
			}
		}

		public System.Data.Linq.Table<ImpCreditor> ImpCreditors
		{
			get
			{
				return this.GetTable<ImpCreditor>();
			}
		}

		public System.Data.Linq.Table<ImpCurr> ImpCurrs
		{
			get
			{
				return this.GetTable<ImpCurr>();
			}
		}

		public System.Data.Linq.Table<ImpCust> ImpCusts
		{
			get
			{
				return this.GetTable<ImpCust>();
			}
		}

		public System.Data.Linq.Table<ImpDimensionDetail> ImpDimensionDetails
		{
			get
			{
				return this.GetTable<ImpDimensionDetail>();
			}
		}

		public System.Data.Linq.Table<ImpDimensionEmployee> ImpDimensionEmployees
		{
			get
			{
				return this.GetTable<ImpDimensionEmployee>();
			}
		}

		public System.Data.Linq.Table<ImpEmp> ImpEmps
		{
			get
			{
				return this.GetTable<ImpEmp>();
			}
		}

		public System.Data.Linq.Table<impExtDatabase> impExtDatabases
		{
			get
			{
				return this.GetTable<impExtDatabase>();
			}
		}

		public System.Data.Linq.Table<ImpFinAccount> ImpFinAccounts
		{
			get
			{
				return this.GetTable<ImpFinAccount>();
			}
		}

		public System.Data.Linq.Table<ImpFinDimSetupDtl> ImpFinDimSetupDtls
		{
			get
			{
				return this.GetTable<ImpFinDimSetupDtl>();
			}
		}

		public System.Data.Linq.Table<ImpInterest> ImpInterests
		{
			get
			{
				return this.GetTable<ImpInterest>();
			}
		}

		public System.Data.Linq.Table<ImpInv> ImpInvs
		{
			get
			{
				return this.GetTable<ImpInv>();
			}
		}

		public System.Data.Linq.Table<ImpJob> ImpJobs
		{
			get
			{
				return this.GetTable<ImpJob>();
			}
		}

		public System.Data.Linq.Table<ImpJobReservation> ImpJobReservations
		{
			get
			{
				return this.GetTable<ImpJobReservation>();
			}
		}

		public System.Data.Linq.Table<ImpMapped> ImpMappeds
		{
			get
			{
				return this.GetTable<ImpMapped>();
			}
		}

		public System.Data.Linq.Table<ImpMat> ImpMats
		{
			get
			{
				return this.GetTable<ImpMat>();
			}
		}

		public System.Data.Linq.Table<ImpNewBizz> ImpNewBizzs
		{
			get
			{
				return this.GetTable<ImpNewBizz>();
			}
		}

		public System.Data.Linq.Table<ImpResGenerel> ImpResGenerels
		{
			get
			{
				return this.GetTable<ImpResGenerel>();
			}
		}

		public System.Data.Linq.Table<ImpResMedia> ImpResMedias
		{
			get
			{
				return this.GetTable<ImpResMedia>();
			}
		}

		public System.Data.Linq.Table<ImpText> ImpTexts
		{
			get
			{
				return this.GetTable<ImpText>();
			}
		}

		public System.Data.Linq.Table<ImpTimereg> ImpTimeregs
		{
			get
			{
				return this.GetTable<ImpTimereg>();
			}
		}
		object System.Data.Services.IUpdatable.CreateResource(string containerName, string fullTypeName)
		{
			Type resourceType = Type.GetType(fullTypeName, true);
			ITable table = this.GetTable(resourceType);

			object resource = Activator.CreateInstance(resourceType);
			table.InsertOnSubmit(resource);

			return resource;
		}

		object System.Data.Services.IUpdatable.GetResource(IQueryable query, string fullTypeName)
		{
			object resource;
			resource = query.Cast<object>().SingleOrDefault();
			if (fullTypeName != null && resource.GetType().FullName != fullTypeName)
		   {
				throw new Exception("Unexpected type for resource");
			}
			return resource;
		}

		object System.Data.Services.IUpdatable.ResetResource(object resource)
		{
			Type resourceType = resource.GetType();
			MetaTable metaTable = this.Mapping.GetTable(resourceType);

			object resourceCopy = Activator.CreateInstance(resourceType);

			foreach (MetaDataMember member in metaTable.RowType.DataMembers)
			{
				if (!member.IsPrimaryKey
                    && !member.IsDeferred
					&& !member.IsAssociation
					&& !member.IsDbGenerated)
				{
					object value = member.MemberAccessor.GetBoxedValue(resourceCopy);
					member.MemberAccessor.SetBoxedValue(ref resource, value);
				}
			}
			return resource;
		}

		void System.Data.Services.IUpdatable.SetValue(object targetResource, string propertyName, object propertyValue)
		{
			MetaTable metaTable = this.Mapping.GetTable(targetResource.GetType());
			var member = metaTable.RowType.DataMembers.Single(x => x.Name == propertyName);
			member.MemberAccessor.SetBoxedValue(ref targetResource, propertyValue);
		}

		object System.Data.Services.IUpdatable.GetValue(object targetResource, string propertyName)
		{
			MetaTable metaTable = this.Mapping.GetTable(targetResource.GetType());
			var member = metaTable.RowType.DataMembers.Single(x => x.Name == propertyName);
			return member.MemberAccessor.GetBoxedValue(targetResource);
		}

		void System.Data.Services.IUpdatable.SetReference(object targetResource, string propertyName, object propertyValue)
		{
			((System.Data.Services.IUpdatable)this).SetValue(targetResource, propertyName, propertyValue);
		}

		void System.Data.Services.IUpdatable.AddReferenceToCollection(object targetResource, string propertyName, object resourceToBeAdded)
		{
			var property = targetResource.GetType().GetProperty(propertyName);
			if (property == null)
			{
				throw new Exception("Can't find property");
			}
			var collection = (System.Collections.IList)property.GetValue(targetResource, null);
			collection.Add(resourceToBeAdded);
		}

		void System.Data.Services.IUpdatable.RemoveReferenceFromCollection(object targetResource, string propertyName, object resourceToBeRemoved)
		{
			var property = targetResource.GetType().GetProperty(propertyName);
			if (property == null)
			{
				throw new Exception("Can't find property");
			}
			var collection = (System.Collections.IList)property.GetValue(targetResource, null);
			collection.Remove(resourceToBeRemoved);
		}

		void System.Data.Services.IUpdatable.DeleteResource(object targetResource)
		{
			ITable table = this.GetTable(targetResource.GetType());
			table.DeleteOnSubmit(targetResource);
		}

		void System.Data.Services.IUpdatable.SaveChanges()
		{
			this.SubmitChanges();
		}

		object System.Data.Services.IUpdatable.ResolveResource(object resource)
		{
			return resource;
		}

		void System.Data.Services.IUpdatable.ClearChanges()
		{
			throw new NotSupportedException();
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpAct")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public partial class ImpAct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _ActNum;
		
		private string _ActText;
		
		private string _ActTextShort;
		
		private System.Nullable<int> _PhaseNum;
		
		private System.Nullable<decimal> _TimeHrsCost;
		
		private System.Nullable<decimal> _TimeHrsSale;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfitFactor;
		
		private bool _AllowTimeReg;
		
		private bool _AllowMatReg;
		
		private bool _AllowExpReg;
		
		private bool _IsCreated;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;

    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnActNumChanging(System.Nullable<int> value);
    partial void OnActNumChanged();
    partial void OnActTextChanging(string value);
    partial void OnActTextChanged();
    partial void OnActTextShortChanging(string value);
    partial void OnActTextShortChanged();
    partial void OnPhaseNumChanging(System.Nullable<int> value);
    partial void OnPhaseNumChanged();
    partial void OnTimeHrsCostChanging(System.Nullable<decimal> value);
    partial void OnTimeHrsCostChanged();
    partial void OnTimeHrsSaleChanging(System.Nullable<decimal> value);
    partial void OnTimeHrsSaleChanged();
    partial void OnMatSaleChanging(System.Nullable<decimal> value);
    partial void OnMatSaleChanged();
    partial void OnExtProfitFactorChanging(System.Nullable<decimal> value);
    partial void OnExtProfitFactorChanged();
    partial void OnAllowTimeRegChanging(bool value);
    partial void OnAllowTimeRegChanged();
    partial void OnAllowMatRegChanging(bool value);
    partial void OnAllowMatRegChanged();
    partial void OnAllowExpRegChanging(bool value);
    partial void OnAllowExpRegChanged();
    partial void OnIsCreatedChanging(bool value);
    partial void OnIsCreatedChanged();
    partial void OnErrorNoChanging(System.Nullable<int> value);
    partial void OnErrorNoChanged();
    partial void OnErrorMsgChanging(string value);
    partial void OnErrorMsgChanged();
    #endregion

		public ImpAct()
		{
			OnCreated();
		}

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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActNum", DbType="Int")]
		public System.Nullable<int> ActNum
		{
			get
			{
				return this._ActNum;
			}
			set
			{
				if ((this._ActNum != value))
				{
					this.OnActNumChanging(value);
					this.SendPropertyChanging();
					this._ActNum = value;
					this.SendPropertyChanged("ActNum");
					this.OnActNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActText", DbType="NVarChar(1000)")]
		public string ActText
		{
			get
			{
				return this._ActText;
			}
			set
			{
				if ((this._ActText != value))
				{
					this.OnActTextChanging(value);
					this.SendPropertyChanging();
					this._ActText = value;
					this.SendPropertyChanged("ActText");
					this.OnActTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTextShort", DbType="NVarChar(12)")]
		public string ActTextShort
		{
			get
			{
				return this._ActTextShort;
			}
			set
			{
				if ((this._ActTextShort != value))
				{
					this.OnActTextShortChanging(value);
					this.SendPropertyChanging();
					this._ActTextShort = value;
					this.SendPropertyChanged("ActTextShort");
					this.OnActTextShortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseNum", DbType="Int")]
		public System.Nullable<int> PhaseNum
		{
			get
			{
				return this._PhaseNum;
			}
			set
			{
				if ((this._PhaseNum != value))
				{
					this.OnPhaseNumChanging(value);
					this.SendPropertyChanging();
					this._PhaseNum = value;
					this.SendPropertyChanged("PhaseNum");
					this.OnPhaseNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeHrsCost", DbType="Money")]
		public System.Nullable<decimal> TimeHrsCost
		{
			get
			{
				return this._TimeHrsCost;
			}
			set
			{
				if ((this._TimeHrsCost != value))
				{
					this.OnTimeHrsCostChanging(value);
					this.SendPropertyChanging();
					this._TimeHrsCost = value;
					this.SendPropertyChanged("TimeHrsCost");
					this.OnTimeHrsCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeHrsSale", DbType="Money")]
		public System.Nullable<decimal> TimeHrsSale
		{
			get
			{
				return this._TimeHrsSale;
			}
			set
			{
				if ((this._TimeHrsSale != value))
				{
					this.OnTimeHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._TimeHrsSale = value;
					this.SendPropertyChanged("TimeHrsSale");
					this.OnTimeHrsSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.OnMatSaleChanging(value);
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
					this.OnMatSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfitFactor", DbType="Decimal(10,4)")]
		public System.Nullable<decimal> ExtProfitFactor
		{
			get
			{
				return this._ExtProfitFactor;
			}
			set
			{
				if ((this._ExtProfitFactor != value))
				{
					this.OnExtProfitFactorChanging(value);
					this.SendPropertyChanging();
					this._ExtProfitFactor = value;
					this.SendPropertyChanged("ExtProfitFactor");
					this.OnExtProfitFactorChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.OnIsCreatedChanging(value);
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
					this.OnIsCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.OnErrorNoChanging(value);
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
					this.OnErrorNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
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
