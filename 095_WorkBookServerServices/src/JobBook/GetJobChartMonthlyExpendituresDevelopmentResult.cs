/*
 * Holds one row of a month-by-month series that pairs an expenditure total with an invoiced total,
 * keyed by month number and labelled with a month title. LINQ to SQL fills the fields named in
 * each column mapping. The nested metadata class gives MonthNumber the Key attribute that RIA
 * Services uses to identify each row.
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
	[MetadataTypeAttribute(typeof(GetJobChartMonthlyExpendituresDevelopmentResult.GetJobChartMonthlyExpendituresDevelopmentResultMetaData))]
    	public class GetJobChartMonthlyExpendituresDevelopmentResult
    	{
        	
		internal sealed class GetJobChartMonthlyExpendituresDevelopmentResultMetaData
        	{
			
			private GetJobChartMonthlyExpendituresDevelopmentResultMetaData()
            		{
            		}
			
			/// <summary>
			/// MonthNumber is the key, so a result that holds the same month twice would give two
			/// rows with one identity.
			/// </summary>
			[Key()]
            		public int MonthNumber { get; set; }
        	}
        	
        	private int _MonthNumber;
        	
		private string _MonthTitle;
        	
        	/// <summary>
        	/// Both amounts are nullable, so a month with no figure comes back as null rather than
        	/// 0. Anything that sums or charts them has to allow for that.
        	/// </summary>
        	private System.Nullable<decimal> _ExpendituresAmount;
        	
        	private System.Nullable<decimal> _InvoiceAmount;
        	
        	
        	public GetJobChartMonthlyExpendituresDevelopmentResult()
        	{
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthNumber", DbType="Int NOT NULL")]
        	public int MonthNumber
        	{
               		get
                		{
                   		return this._MonthNumber;
                		}
               		set
                		{
                    		if ((this._MonthNumber != value))
                    			{
                       			this._MonthNumber = value;
                    			}
                		}
        	}
        
        	/// <summary>
        	/// MonthTitle is free text that does not depend on MonthNumber; nothing here makes the
        	/// two agree.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthTitle", DbType="NVarChar(200)")]
        	public string MonthTitle
        	{
               		get
                		{
                    		return this._MonthTitle;
                		}
               		set
                		{
                    		if ((this._MonthTitle != value))
                    			{
                       			this._MonthTitle = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendituresAmount", DbType="Money")]
        	public System.Nullable<decimal> ExpendituresAmount
        	{
               		get
                		{
                    		return this._ExpendituresAmount;
                		}
               		set
                		{
                   		// Setting an equal value skips the store; nothing else depends on whether
                   		// the value changed.
                   		if ((this._ExpendituresAmount != value))
                    			{
                      			this._ExpendituresAmount = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmount", DbType="Money")]
        	public System.Nullable<decimal> InvoiceAmount
        	{
               		get
                		{
                    		return this._InvoiceAmount;
                		}
               		set
                		{
                    		// Changing from null to a value passes the lifted != and is stored.
                    		// Two nulls count as equal and are skipped.
                    		if ((this._InvoiceAmount != value))
                    			{
                       			this._InvoiceAmount = value;
                    			}
                		}
        	}
	}
}
