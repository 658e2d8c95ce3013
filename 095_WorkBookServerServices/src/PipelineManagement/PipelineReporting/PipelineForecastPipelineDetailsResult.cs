/*
 * Holds one row of a pipeline forecast query result, read through LINQ to SQL: stage, company,
 * resource and project manager identifiers with their names, a pipeline id and project name, job
 * dates, an amount, a rest amount per month, a month range, a month allocation count and twelve
 * monthly amounts. Each public property maps to its private field through ColumnAttribute Storage,
 * so building a row writes the fields directly and skips the setters. The class only stores
 * values, and no member derives one value from another. Compared with the job details row, it has
 * resource and stage columns instead of customer and job status, and no on-account amount.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Column matching is by property name, since no attribute sets Name, and no TableAttribute is
	/// given, so this type maps query results only.
	/// </summary>
	public class PipelineForecastPipelineDetailsResult
	{
		
		/// <summary>
		/// _Id and _PipelineId are the only non-nullable value fields, matching the two Int NOT
		/// NULL columns. Every other field can hold null.
		/// </summary>
		private int _Id;
		
		private System.Nullable<int> _StageId;
		
		private string _StageDescription;
		
		private System.Nullable<int> _CompId;
		
		private string _CompInital;
		
		private System.Nullable<int> _ResourceId;
		
		private string _PipelineResourceName;
		
		/// <summary>
		/// PipelineId is the required key for the pipeline entry. All other identifiers here, such
		/// as stage, company, resource and project manager, can be null in a row.
		/// </summary>
		private int _PipelineId;
		
		private string _PipelineProject;
		
		private System.Nullable<int> _ProjectmanagerId;
		
		private string _ProjectManagerName;
		
		private System.Nullable<System.DateTime> _JobStartDate;
		
		private System.Nullable<System.DateTime> _JobEndDate;
		
		private System.Nullable<decimal> _Amount;
		
		/// <summary>
		/// RestAmountPerMonth is stored as received. The class does not check it against Amount or
		/// MonthAllocation.
		/// </summary>
		private System.Nullable<decimal> _RestAmountPerMonth;
		
		private System.Nullable<System.DateTime> _MonthStart;
		
		private System.Nullable<System.DateTime> _MonthEnd;
		
		/// <summary>
		/// MonthAllocation is the only nullable int that is not paired with a name column. Its
		/// relation to the twelve Month fields comes from the query, not from this class.
		/// </summary>
		private System.Nullable<int> _MonthAllocation;
		
		private System.Nullable<decimal> _Month1;
		
		private System.Nullable<decimal> _Month2;
		
		private System.Nullable<decimal> _Month3;
		
		private System.Nullable<decimal> _Month4;
		
		private System.Nullable<decimal> _Month5;
		
		private System.Nullable<decimal> _Month6;
		
		private System.Nullable<decimal> _Month7;
		
		private System.Nullable<decimal> _Month8;
		
		private System.Nullable<decimal> _Month9;
		
		private System.Nullable<decimal> _Month10;
		
		private System.Nullable<decimal> _Month11;
		
		private System.Nullable<decimal> _Month12;

		/// <summary>
		/// The empty public constructor lets LINQ to SQL create a row before it assigns fields
		/// through Storage.
		/// </summary>
		public PipelineForecastPipelineDetailsResult()
		{
		}
		
		/// <summary>
		/// A NULL Id in the result cannot be stored in this int property, so materializing that row
		/// fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageId", DbType="Int")]
		public System.Nullable<int> StageId
		{
			get
			{
				return this._StageId;
			}
			set
			{
				// A change from null to 4 is assigned, while null to null is skipped, because
				// Nullable != is lifted.
				if ((this._StageId != value))
				{
					this._StageId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageDescription", DbType="NVarChar(250)")]
		public string StageDescription
		{
			get
			{
				return this._StageDescription;
			}
			set
			{
				// Ordinal string comparison decides the guard, so a change only in letter case
				// still replaces the value.
				if ((this._StageDescription != value))
				{
					this._StageDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInital", DbType="NVarChar(50)")]
		public string CompInital
		{
			get
			{
				return this._CompInital;
			}
			set
			{
				if ((this._CompInital != value))
				{
					this._CompInital = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineResourceName", DbType="NVarChar(250)")]
		public string PipelineResourceName
		{
			get
			{
				return this._PipelineResourceName;
			}
			set
			{
				if ((this._PipelineResourceName != value))
				{
					this._PipelineResourceName = value;
				}
			}
		}
		
		/// <summary>
		/// If this column is missing or NULL in a row, the row cannot be read. Unlike the other
		/// identifiers, it has no nullable fallback.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int NOT NULL")]
		public int PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this._PipelineId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineProject", DbType="NVarChar(250)")]
		public string PipelineProject
		{
			get
			{
				return this._PipelineProject;
			}
			set
			{
				if ((this._PipelineProject != value))
				{
					this._PipelineProject = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectmanagerId", DbType="Int")]
		public System.Nullable<int> ProjectmanagerId
		{
			get
			{
				return this._ProjectmanagerId;
			}
			set
			{
				if ((this._ProjectmanagerId != value))
				{
					this._ProjectmanagerId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(250)")]
		public string ProjectManagerName
		{
			get
			{
				return this._ProjectManagerName;
			}
			set
			{
				if ((this._ProjectManagerName != value))
				{
					this._ProjectManagerName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobStartDate
		{
			get
			{
				return this._JobStartDate;
			}
			set
			{
				if ((this._JobStartDate != value))
				{
					this._JobStartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this._JobEndDate = value;
				}
			}
		}
		
		/// <summary>
		/// Amount is the single total for the row. The class keeps no link between it and the
		/// monthly fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmountPerMonth", DbType="Money")]
		public System.Nullable<decimal> RestAmountPerMonth
		{
			get
			{
				return this._RestAmountPerMonth;
			}
			set
			{
				if ((this._RestAmountPerMonth != value))
				{
					this._RestAmountPerMonth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthStart
		{
			get
			{
				return this._MonthStart;
			}
			set
			{
				if ((this._MonthStart != value))
				{
					this._MonthStart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthEnd
		{
			get
			{
				return this._MonthEnd;
			}
			set
			{
				if ((this._MonthEnd != value))
				{
					this._MonthEnd = value;
				}
			}
		}
		
		/// <summary>
		/// The Int DbType maps to Nullable&lt;int&gt;, so a missing allocation stays null rather
		/// than becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int")]
		public System.Nullable<int> MonthAllocation
		{
			get
			{
				return this._MonthAllocation;
			}
			set
			{
				if ((this._MonthAllocation != value))
				{
					this._MonthAllocation = value;
				}
			}
		}
		
		/// <summary>
		/// Null and 0 mean different things here, so callers that total the months decide how to
		/// treat null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month1", DbType="Money")]
		public System.Nullable<decimal> Month1
		{
			get
			{
				return this._Month1;
			}
			set
			{
				if ((this._Month1 != value))
				{
					this._Month1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month2", DbType="Money")]
		public System.Nullable<decimal> Month2
		{
			get
			{
				return this._Month2;
			}
			set
			{
				if ((this._Month2 != value))
				{
					this._Month2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month3", DbType="Money")]
		public System.Nullable<decimal> Month3
		{
			get
			{
				return this._Month3;
			}
			set
			{
				if ((this._Month3 != value))
				{
					this._Month3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month4", DbType="Money")]
		public System.Nullable<decimal> Month4
		{
			get
			{
				return this._Month4;
			}
			set
			{
				if ((this._Month4 != value))
				{
					this._Month4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month5", DbType="Money")]
		public System.Nullable<decimal> Month5
		{
			get
			{
				return this._Month5;
			}
			set
			{
				if ((this._Month5 != value))
				{
					this._Month5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month6", DbType="Money")]
		public System.Nullable<decimal> Month6
		{
			get
			{
				return this._Month6;
			}
			set
			{
				if ((this._Month6 != value))
				{
					this._Month6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month7", DbType="Money")]
		public System.Nullable<decimal> Month7
		{
			get
			{
				return this._Month7;
			}
			set
			{
				if ((this._Month7 != value))
				{
					this._Month7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month8", DbType="Money")]
		public System.Nullable<decimal> Month8
		{
			get
			{
				return this._Month8;
			}
			set
			{
				if ((this._Month8 != value))
				{
					this._Month8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month9", DbType="Money")]
		public System.Nullable<decimal> Month9
		{
			get
			{
				return this._Month9;
			}
			set
			{
				if ((this._Month9 != value))
				{
					this._Month9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month10", DbType="Money")]
		public System.Nullable<decimal> Month10
		{
			get
			{
				return this._Month10;
			}
			set
			{
				if ((this._Month10 != value))
				{
					this._Month10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month11", DbType="Money")]
		public System.Nullable<decimal> Month11
		{
			get
			{
				return this._Month11;
			}
			set
			{
				if ((this._Month11 != value))
				{
					this._Month11 = value;
				}
			}
		}
		
		/// <summary>
		/// Month12 is the last monthly slot. The row has twelve, so a forecast longer than twelve
		/// months needs another property and column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month12", DbType="Money")]
		public System.Nullable<decimal> Month12
		{
			get
			{
				return this._Month12;
			}
			set
			{
				if ((this._Month12 != value))
				{
					this._Month12 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
