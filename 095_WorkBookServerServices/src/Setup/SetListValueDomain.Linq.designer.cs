#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class SetupListValueDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    	public SetupListValueDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    	{
    	}
    	
    	public SetupListValueDataClassesDataContext(string connection) : 
    			base(connection, mappingSource)
    	{
    	}
    	
    	public SetupListValueDataClassesDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
    	{
    	}
    	
    	public SetupListValueDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    	{
    	}
    	
    	public SetupListValueDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    	{
    	}
		
		public System.Data.Linq.Table<SysJobProduct> SysJobProducts
		{
			get
			{
				return this.GetTable<SysJobProduct>();
			}
		}
		
		public System.Data.Linq.Table<ResActType> ResActTypes
		{
			get
			{
				return this.GetTable<ResActType>();
			}
		}

        public System.Data.Linq.Table<ProspectRating> ProspectRatings
		{
			get
			{
				return this.GetTable<ProspectRating>();
			}
		}
		
		public System.Data.Linq.Table<SysJobProStatus> SysJobProStatus
		{
			get
			{
				return this.GetTable<SysJobProStatus>();
			}
		}
		
		public System.Data.Linq.Table<Business> Businesses
		{
			get
			{
				return this.GetTable<Business>();
			}
		}
		
		public System.Data.Linq.Table<SysRessGrp> SysRessGrps
		{
			get
			{
				return this.GetTable<SysRessGrp>();
			}
		}
		
		public System.Data.Linq.Table<SysProcSaleType> SysProcSaleTypes
		{
			get
			{
				return this.GetTable<SysProcSaleType>();
			}
		}
		
		public System.Data.Linq.Table<Division> Divisions
		{
			get
			{
				return this.GetTable<Division>();
			}
		}
		
		public System.Data.Linq.Table<Region> Regions
		{
			get
			{
				return this.GetTable<Region>();
			}
		}
		
		public System.Data.Linq.Table<Platform> Platforms
		{
			get
			{
				return this.GetTable<Platform>();
			}
		}
		
		public System.Data.Linq.Table<QualityLevel> QualityLevels
		{
			get
			{
				return this.GetTable<QualityLevel>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegRate> TimeRegRates
		{
			get
			{
				return this.GetTable<TimeRegRate>();
			}
		}
		
		public System.Data.Linq.Table<ResRole> ResRoles
		{
			get
			{
				return this.GetTable<ResRole>();
			}
		}
		
		public System.Data.Linq.Table<MailText> MailTexts
		{
			get
			{
				return this.GetTable<MailText>();
			}
		}
		
		public System.Data.Linq.Table<EmpPost> EmpPosts
		{
			get
			{
				return this.GetTable<EmpPost>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<CustSegment> CustSegments
		{
			get
			{
				return this.GetTable<CustSegment>();
			}
		}

        public System.Data.Linq.Table<ResourceActivityCategory> ResourceActivityCategories
        {
            get
            {
                return this.GetTable<ResourceActivityCategory>();
            }
        }
        public System.Data.Linq.Table<ResourceActivityList> ResourceActivityLists
        {
            get
            {
                return this.GetTable<ResourceActivityList>();
            }
        }
        public System.Data.Linq.Table<ResourceActivityType> ResourceActivityTypes
        {
            get
            {
                return this.GetTable<ResourceActivityType>();
            }
        }
        public System.Data.Linq.Table<PipelineStatus> PipelineStatus
        {
            get
            {
                return this.GetTable<PipelineStatus>();
            }
        }

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SetupBasicUpdate")]
		public int SetupBasicUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdType", DbType="Int")] System.Nullable<int> updType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdRefId", DbType="Int")] System.Nullable<int> updRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="nvarchar(255)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplaceId", DbType="Int")] System.Nullable<int> replaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecCd", DbType="nvarchar(255)")] ref string recCd)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, updType, updRefId, recId, title, replaceId, recCd);
			recId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			recCd = ((string)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.PipelineStatusAdd")]
        public int PipelineStatusAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "StatusName", DbType = "NVarChar(255)")] string statusName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "StatusId", DbType = "Int")] ref System.Nullable<int> statusId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, statusName, statusId);
            statusId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.PipelineStatusDelete")]
        public int PipelineStatusDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "StatusId", DbType = "Int")] System.Nullable<int> statusId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, statusId);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ResourceActivityTypeReplace")]
        public int ResourceActivityTypeReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceActivityTypeIdOld", DbType = "Int")] System.Nullable<int> resourceActivityTypeIdOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceActivityTypeIdNew", DbType = "Int")] System.Nullable<int> resourceActivityTypeIdNew)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceActivityTypeIdOld, resourceActivityTypeIdNew);
            return ((int)(result.ReturnValue));
        }

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public System.Linq.IQueryable<FennoRel.Server.Services.Setup.EnumTableResult1> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<FennoRel.Server.Services.Setup.EnumTableResult1>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
	#pragma warning restore 1591
}
