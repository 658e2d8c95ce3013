namespace WorkBook.Server.Services.Development
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class DevelopmentDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static MappingSource mappingSource = new AttributeMappingSource();

	public DevelopmentDataClassesDataContext() : 
	    base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }

    public DevelopmentDataClassesDataContext(string connection) : 
            base(connection, mappingSource)
    {
    }

    public DevelopmentDataClassesDataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
    }

    public DevelopmentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
    }

    public DevelopmentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
    }

    public System.Data.Linq.Table<SampleDataJob> SampleDataJobs
    {
        get
        {
            return this.GetTable<SampleDataJob>();
        }
    }

    public System.Data.Linq.Table<SampleDataCurrency> SampleDataCurrencies
    {
        get
        {
            return this.GetTable<SampleDataCurrency>();
        }
    }

    public System.Data.Linq.Table<SampleDataCust> SampleDataCusts
    {
        get
        {
            return this.GetTable<SampleDataCust>();
        }
    }
    
    public System.Data.Linq.Table<SampleDataFinPosting> SampleDataFinPostings
    {
        get
        {
            return this.GetTable<SampleDataFinPosting>();
        }
    }

    public System.Data.Linq.Table<TestDataTable> TestDataTables
    {
        get
        {
            return this.GetTable<TestDataTable>();
        }
    }

    public System.Data.Linq.Table<TestMig> TestMigs
    {
        get
        {
            return this.GetTable<TestMig>();
        }
    }

    public System.Data.Linq.Table<Class1> Class1s
    {
        get
        {
            return this.GetTable<Class1>();
        }
    }

    public System.Data.Linq.Table<DBStorageProvider> DBStorageProviders
    {
        get
        {
            return this.GetTable<DBStorageProvider>();
        }
    }

    public System.Data.Linq.Table<DBStorageProviderSetting> DBStorageProviderSettings
    {
        get
        {
            return this.GetTable<DBStorageProviderSetting>();
        }
    }

    public System.Data.Linq.Table<RichTextStorage> RichTextStorages
    {
        get
        {
            return this.GetTable<RichTextStorage>();
        }
    }

    public System.Data.Linq.Table<MailImport> MailImports
    {
        get
        {
            return this.GetTable<MailImport>();
        }
    }

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry01All")]
    public ISingleResult<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
        return ((ISingleResult<GetJobExpenseTimeEntry01AllResult>)(result.ReturnValue));
    }

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
    public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber)
    {
        return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
    }
}
}
