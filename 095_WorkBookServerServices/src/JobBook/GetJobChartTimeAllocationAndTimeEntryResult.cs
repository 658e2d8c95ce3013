/*
 * Holds one row comparing time allocated with time entered, together with the id, name and
 * initials of a resource. RecordId serves both as the RIA Services key, through the nested
 * metadata class, and as a LINQ to SQL column marked as filled by the database. Row identity
 * therefore comes from RecordId, not ResourceId. ResourceId is nullable and nothing here makes it
 * unique, so a row may have no resource and several rows may name the same one.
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
	[MetadataTypeAttribute(typeof(GetJobChartTimeAllocationAndTimeEntryResult.GetJobChartTimeAllocationAndTimeEntryResultMetaData))]
    	public class GetJobChartTimeAllocationAndTimeEntryResult
    	{
		
		internal sealed class GetJobChartTimeAllocationAndTimeEntryResultMetaData
        	{
			
			private GetJobChartTimeAllocationAndTimeEntryResultMetaData()
            		{
            		}
			
			/// <summary>
			/// Keying on RecordId rather than ResourceId keeps rows that share a resource, or have
			/// none, from colliding.
			/// </summary>
			[Key()]
            		public int RecordId { get; set; }
        	}
        	
        	private int _RecordId;
        	
        	/// <summary>
        	/// A NULL resource column reads back as null here, not as 0.
        	/// </summary>
        	private System.Nullable<int> _ResourceId;
        	
        	private string _ResourceName;
        	
        	private string _ResourceInitial;
        	
        	private System.Nullable<decimal> _TimeAllocated;
        	
        	private System.Nullable<decimal> _TimeEntry;
        
        	public GetJobChartTimeAllocationAndTimeEntryResult()
        	{
        	}
        
        	/// <summary>
        	/// IsDbGenerated marks RecordId as an identity the database assigns. AutoSync.Always
        	/// asks LINQ to SQL to read the value back after an insert or update instead of
        	/// trusting the value held in memory.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        	public int RecordId
        	{
               		get
                		{
                    		return this._RecordId;
                		}
               		set
                		{
                    		if ((this._RecordId != value))
                    			{
                       			this._RecordId = value;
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
                       			this._ResourceId = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(200)")]
        	public string ResourceName
        	{
               		get
                		{
                    		return this._ResourceName;
                		}
               		set
                		{
                    		if ((this._ResourceName != value))
                    			{
                       			this._ResourceName = value;
                    			}
                		}
        	}
        
        	/// <summary>
        	/// ResourceInitial is mapped as nvarchar(128), narrower than the 200 given for
        	/// ResourceName.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceInitial", DbType="nvarchar(128)")]
        	public string ResourceInitial
        	{
               		get
                		{
                    		return this._ResourceInitial;
                		}
               		set
                		{
                    		if ((this._ResourceInitial != value))
                    			{
                      			this._ResourceInitial = value;
                    			}
                		}
        	}
        
        	/// <summary>
        	/// The time values use the Money type, so they are decimals with up to four places; for
        	/// example, a stored 7.25 reads back as 7.25m.
        	/// </summary>
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeAllocated", DbType="Money")]
        	public System.Nullable<decimal> TimeAllocated
        	{
               		get
                		{
                    		return this._TimeAllocated;
                		}
               		set
                		{
                    		if ((this._TimeAllocated != value))
                    			{
                       			this._TimeAllocated = value;
                    			}
                		}
        	}
        
        	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntry", DbType="Money")]
        	public System.Nullable<decimal> TimeEntry
        	{
               		get
                		{
                    		return this._TimeEntry;
                		}
               		set
                		{
                    		// The lifted != on Nullable<decimal> stores a change from null to a
                    		// value and skips the store when both values are null.
                    		if ((this._TimeEntry != value))
                    			{
                       			this._TimeEntry = value;
                    			}
                		}
        	}
	}
}
