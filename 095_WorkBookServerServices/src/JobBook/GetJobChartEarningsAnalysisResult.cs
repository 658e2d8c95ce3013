/*
 * Holds one row of an earnings breakdown: an integer type id, a caption and five money amounts,
 * for a WCF RIA Services domain service to expose. LINQ to SQL fills each row through the column
 * mapping on each property. The nested metadata class gives TypeId the Key attribute that RIA
 * Services uses to tell rows apart. The class does no arithmetic of its own: gross and net profit
 * are kept as read, not worked out from revenue and expenses.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.JobBook
{
	/// <summary>
	/// MetadataTypeAttribute makes the attributes declared on the nested class apply to the outer
	/// properties of the same name, so TypeId gets its Key without putting the attribute on the
	/// mapped property.
	/// </summary>
	[MetadataTypeAttribute(typeof(GetJobChartEarningsAnalysisResult.GetJobChartEarningsAnalysisResultMetaData))]
    	public class GetJobChartEarningsAnalysisResult
    	{
        	
		internal sealed class GetJobChartEarningsAnalysisResultMetaData
        	{
			
			/// <summary>
			/// The private constructor stops the metadata class from being created; it only carries
			/// attributes, matched to the outer class by member name.
			/// </summary>
			private GetJobChartEarningsAnalysisResultMetaData()
            		{
            		}
			
			/// <summary>
			/// TypeId is the entity key, so each row in one result needs its own TypeId to stay a
			/// separate entity.
			/// </summary>
			[Key()]
            		public int TypeId { get; set; }
        	}
        	
        	private int _TypeId;
        
        	private string _Caption;
        	
        	/// <summary>
        	/// Money columns map to nullable decimals, so a NULL amount reads back as null rather
        	/// than zero.
        	/// </summary>
        	private System.Nullable<decimal> _Revenue;

        	private System.Nullable<decimal> _ExternalExpenses;
        	
        	private System.Nullable<decimal> _GrossProfit;

        	private System.Nullable<decimal> _InternalExpenses;
        	
        	private System.Nullable<decimal> _NetProfit;
        	
        	public GetJobChartEarningsAnalysisResult()
        	{
        	}
        
        
        	/// <summary>
        	/// Storage names the backing field, so LINQ to SQL writes the column straight into
        	/// _TypeId instead of calling this setter. Int NOT NULL matches the non-nullable int.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="Int NOT NULL")]
        	public int TypeId
        	{
               		get
                		{
                   		return this._TypeId;
                		}
               		set
                		{
                   		// The inequality check only skips a redundant store; no notification or
                   		// other work happens when the value changes.
                   		if ((this._TypeId != value))
                    			{
                       			this._TypeId = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caption", DbType="NVarChar(200)")]
        	public string Caption
        	{
               		get
                		{
                   		return this._Caption;
                		}
               		set
                		{
                   		if ((this._Caption != value))
                    			{
                       			this._Caption = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Revenue", DbType="Money")]
        	public System.Nullable<decimal> Revenue
        	{
               		get
                		{
                   		return this._Revenue;
                		}
               		set
                		{
                    		// The != is lifted over Nullable<decimal>: null against null counts as
                    		// equal and the store is skipped, while null against 5.00 counts as
                    		// unequal and the value is assigned.
                    		if ((this._Revenue != value))
                    			{
                       			this._Revenue = value;
                    			}
              			}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalExpenses", DbType="Money")]
        	public System.Nullable<decimal> ExternalExpenses
        	{
               		get
                		{
                   		return this._ExternalExpenses;
                		}
                		set
                		{
                    		if ((this._ExternalExpenses != value))
                    			{
                       			this._ExternalExpenses = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfit", DbType="Money")]
        	public System.Nullable<decimal> GrossProfit
        	{
               		get
                		{
                   		return this._GrossProfit;
                		}
               		set
                		{
                    		if ((this._GrossProfit != value))
                    			{
                       			this._GrossProfit = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalExpenses", DbType="Money")]
        	public System.Nullable<decimal> InternalExpenses
        	{
               		get
                		{
                   		return this._InternalExpenses;
                		}
               		set
                		{
                    		if ((this._InternalExpenses != value))
                    			{
                       			this._InternalExpenses = value;
                    			}
                		}
        	}
        
        	/// <summary>
        	/// NetProfit is taken as supplied; nothing here checks it against GrossProfit less
        	/// InternalExpenses.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetProfit", DbType="Money")]
        	public System.Nullable<decimal> NetProfit
        	{
              		get
                		{
                   		return this._NetProfit;
                		}
               		set
                		{
                   		if ((this._NetProfit != value))
                    			{
                       			this._NetProfit = value;
                    			}
                		}
        	}
	}
}
