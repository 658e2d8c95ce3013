/*
 * Gives LINQ to SQL access to the wbmaster database: BasicDataDataClassesDataContext opens a
 * connection, exposes typed tables, and wraps three stored procedures, while ArpListBalance maps
 * each row of dbo.ArpListBalance to an object. Callers build a context, query through its Table
 * properties or call the procedure wrappers, and get back ArpListBalance objects filled from the
 * selected columns. Every context instance shares one static mapping source, so the attribute
 * mapping is reused across instances.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Selvovo
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public partial class BasicDataDataClassesDataContext : System.Data.Linq.DataContext
    {
		
		/// <summary>
		/// One instance is shared by every context, so the model built from the mapping attributes
		/// is reused rather than rebuilt for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	
    	/// <summary>
    	/// Reads the connection string entry named "ConnectionString" from the application
    	/// configuration; if that entry is absent the indexer returns null and dereferencing it
    	/// throws.
    	/// </summary>
    	public BasicDataDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    	{
    	}

    	/// <summary>
    	/// Takes a raw connection string but keeps the shared attribute mapping.
    	/// </summary>
    	public BasicDataDataClassesDataContext(string connection) : 
    			base(connection, mappingSource)
    	{
    	}
    	
    	/// <summary>
    	/// Uses an already created connection, which the caller supplies.
    	/// </summary>
    	public BasicDataDataClassesDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
    	{
    	}
    	
    	/// <summary>
    	/// The mapping source parameter hides the static field, so the caller's mapping replaces
    	/// the shared attribute mapping for this instance only.
    	/// </summary>
    	public BasicDataDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    	{
    	}
    	
        public BasicDataDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns a table bound to this context; a query composed on it runs against the
        /// database only when it is enumerated.
        /// </summary>
        public System.Data.Linq.Table<ArpListBalance> ArpListBalances
        {
            get
            {
                return this.GetTable<ArpListBalance>();
            }
        }

        public System.Data.Linq.Table<Debtor> Debtors
        {
            get
            {
                return this.GetTable<Debtor>();
            }
        }

        public System.Data.Linq.Table<ArpAccGrp> ArpAccGrps
        {
            get
            {
                return this.GetTable<ArpAccGrp>();
            }
        }
        public System.Data.Linq.Table<Currency> Currencies
        {
            get
            {
                return this.GetTable<Currency>();
            }
        }

        public System.Data.Linq.Table<DebtorListCust> DebtorListCusts
        {
            get
            {
                return this.GetTable<DebtorListCust>();
            }
        }

        public System.Data.Linq.Table<CustDebtor> CustDebtors
        {
            get
            {
                return this.GetTable<CustDebtor>();
            }
        }
        /// <summary>
        /// ExecuteMethodCall reads the Function and Parameter attributes of the current method
        /// through reflection, so the arguments must be passed in the same order as the parameters
        /// are declared. A null argument is sent as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DebtorCustRemove")]
        public int DebtorCustRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebId", DbType="Int")] System.Nullable<int> debId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, debId, compId);
            // ReturnValue is the procedure's integer return code, not a row count or a result set.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Parameter order here differs from DebtorCustRemove, with CompId second, so callers must
        /// not reuse that argument order.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DebtorCustSetPrimary")]
        public int DebtorCustSetPrimary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebId", DbType="Int")] System.Nullable<int> debId)
        {
            // Arguments follow this method's own parameter order: uID, compId, custId, debId.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, custId, debId);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// arpAccId is passed by ref, so it is sent as an input/output parameter and the
        /// procedure's value replaces the caller's variable.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCreateFromCust")]
        public int ArpCreateFromCust([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccGrpID", DbType="Int")] System.Nullable<int> arpAccGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] ref System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ARPVatId", DbType="Int")] System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ARPArTaxId", DbType="Int")] System.Nullable<int> arpArTaxId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, compId, arpAccGrpID, arpAccId, arpVatId, arpArTaxId);
            // Index 4 is zero-based: uID 0, custId 1, compId 2, arpAccGrpID 3, arpAccId 4;
            // changing the parameter list means changing this index too.
            arpAccId = ((System.Nullable<int>)(result.GetParameterValue(4)));
            return ((int)(result.ReturnValue));
        }
    }
}
namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// No column is marked as primary key, so LINQ to SQL can read these rows but cannot insert,
	/// update or delete them through SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpListBalance")]
	public class ArpListBalance
	{
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ArpGrpTitle;

	    private string _AccContact;

        private string _AccContactTel;
		
		/// <summary>
		/// Money maps to decimal; the field is nullable because a NULL column value must become
		/// null rather than zero.
		/// </summary>
		private System.Nullable<decimal> _RemAmtTotal;
		
		private System.Nullable<decimal> _RemAmtDue;
		
		private int _CompId;
		
		private int _ArpAccType;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _ArpAccGrpId;

        private string _Email;

        private System.Nullable<int> _CurrencyID;
    		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects when it
		/// materializes query results.
		/// </summary>
		public ArpListBalance()
		{
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				// Assigns only on change and raises no property change events, so the context does
				// not track edits to these objects.
				if ((this._ArpAccId != value))
				{
					this._ArpAccId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column holds no NULL; this is not checked
		/// when the property is set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this._ArpAccNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
					this._ArpAccName = value;
				}
			}
		}
		
		/// <summary>
		/// No NOT NULL and no CanBeNull, so ArpGrpTitle can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpTitle", DbType="nvarchar(255)")]
		public string ArpGrpTitle
		{
			get
			{
				return this._ArpGrpTitle;
			}
			set
			{
				if ((this._ArpGrpTitle != value))
				{
					this._ArpGrpTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="nvarchar(255)")]
		public string AccContact
		{
			get
			{
				return this._AccContact;
			}
			set
			{
				if ((this._AccContact != value))
				{
					this._AccContact = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(100)")]
		public string AccContactTel
		{
			get
			{
				return this._AccContactTel;
			}
			set
			{
				if ((this._AccContactTel != value))
				{
					this._AccContactTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Money")]
		public System.Nullable<decimal> RemAmtTotal
		{
			get
			{
				return this._RemAmtTotal;
			}
			set
			{
				// The comparison is lifted over Nullable: null against null counts as equal and is
				// skipped, while null against 0 counts as different, so the 0 is stored.
				if ((this._RemAmtTotal != value))
				{
					this._RemAmtTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Money")]
		public System.Nullable<decimal> RemAmtDue
		{
			get
			{
				return this._RemAmtDue;
			}
			set
			{
				if ((this._RemAmtDue != value))
				{
					this._RemAmtDue = value;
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
					this._CompId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this._ArpAccType = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a non-nullable bool, so a row always yields true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this._IsBlocked = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable because the column allows NULL; a row with no group gets null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this._ArpAccGrpId = value;
				}
			}
		}

        /// <summary>
        /// Email may be null since the column is not declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "nvarchar(250)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this._Email = value;
                }
            }
        }
        /// <summary>
        /// The DbType has no NOT NULL, so the column may hold NULL and the property is
        /// Nullable&lt;int&gt;.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    // Writes the same backing field as the other setters, which use the explicit
                    // this. prefix.
                    _CurrencyID = value;
                }
            }
        }
	}
}
