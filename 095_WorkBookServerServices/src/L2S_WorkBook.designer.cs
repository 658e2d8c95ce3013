namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public class ResourceType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceTypeID;
		
		private string _ResourceTypeName;
		
		public ResourceType()
		{
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeID", IsPrimaryKey=true)]
        public int ResourceTypeID
		{
			get
			{
				return this._ResourceTypeID;
			}
			set
			{
				if ((this._ResourceTypeID != value))
				{
					this.SendPropertyChanging();
					this._ResourceTypeID = value;
					this.SendPropertyChanged("ResourceTypeID");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeName", CanBeNull=false)]
        public string ResourceTypeName
		{
			get
			{
				return this._ResourceTypeName;
			}
			set
			{
				if ((this._ResourceTypeName != value))
				{
					this.SendPropertyChanging();
					this._ResourceTypeName = value;
					this.SendPropertyChanged("ResourceTypeName");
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
    public class EnumTableResult
    {

        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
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
                    this._EnumDescr = value;
                }
            }
        }
    }
}
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class PriceListCusExceptionDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public PriceListCusExceptionDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["wbMasterConnectionString"].ConnectionString, mappingSource)
    {
    }
    public PriceListCusExceptionDataContext(string connection) : 
				base(connection, mappingSource)
    {
    }
    public PriceListCusExceptionDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
    {
    }
    public PriceListCusExceptionDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
    {
    }
    public PriceListCusExceptionDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
    {
    }

		public System.Data.Linq.Table<ActPriceCust> ActPriceCusts
		{
			get
			{
				return this.GetTable<ActPriceCust>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}

		public System.Data.Linq.Table<ActPriceCustView> ActPriceCustViews
		{
			get
			{
				return this.GetTable<ActPriceCustView>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActPriceCustAdd")]
		public int ActPriceCustAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, aID, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActPriceCustDelete")]
		public int ActPriceCustDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, aID);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
