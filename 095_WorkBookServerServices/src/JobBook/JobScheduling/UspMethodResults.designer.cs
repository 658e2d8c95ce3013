#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class GetPlanResourceCapacityDataResult
	{
		
		private System.Nullable<int> _PlanId;
		
		private System.Nullable<int> _ResourceId;
		
		private System.Nullable<int> _BookingLevel;
		
		private System.Nullable<decimal> _CapacityHours;
		
		private System.Nullable<decimal> _BookedHours;
		
		private System.Nullable<decimal> _FreeCapacityHours;
		
		private string _CapacityInfoText;

		public GetPlanResourceCapacityDataResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int")]
		public System.Nullable<int> PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this._PlanId = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevel", DbType="Int")]
		public System.Nullable<int> BookingLevel
		{
			get
			{
				return this._BookingLevel;
			}
			set
			{
				if ((this._BookingLevel != value))
				{
					this._BookingLevel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapacityHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CapacityHours
		{
			get
			{
				return this._CapacityHours;
			}
			set
			{
				if ((this._CapacityHours != value))
				{
					this._CapacityHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookedHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BookedHours
		{
			get
			{
				return this._BookedHours;
			}
			set
			{
				if ((this._BookedHours != value))
				{
					this._BookedHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeCapacityHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FreeCapacityHours
		{
			get
			{
				return this._FreeCapacityHours;
			}
			set
			{
				if ((this._FreeCapacityHours != value))
				{
					this._FreeCapacityHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapacityInfoText", DbType="NVarChar(255)")]
		public string CapacityInfoText
		{
			get
			{
				return this._CapacityInfoText;
			}
			set
			{
				if ((this._CapacityInfoText != value))
				{
					this._CapacityInfoText = value;
				}
			}
		}
	}

	public class GetJobListWithActivePlanResult
	{
		private int _JobID;
		private string _JobText;

		public GetJobListWithActivePlanResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this._JobID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this._JobText = value;
				}
			}
		}
	}

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetResourceListNotInJobTeamResult.GetResourceListNotInJobTeamResultMetadata))]
	public class GetResourceListNotInJobTeamResult
	{
		private int _ResourceId;
		
		private string _ResourceText;
		
		private short _ResourceTypeId;

		public GetResourceListNotInJobTeamResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceText", DbType="NVarChar(1258)")]
		public string ResourceText
		{
			get
			{
				return this._ResourceText;
			}
			set
			{
				if ((this._ResourceText != value))
				{
					this._ResourceText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeId", DbType="SmallInt NOT NULL")]
		public short ResourceTypeId
		{
			get
			{
				return this._ResourceTypeId;
			}
			set
			{
				if ((this._ResourceTypeId != value))
				{
					this._ResourceTypeId = value;
				}
			}
		}
		
		internal sealed class GetResourceListNotInJobTeamResultMetadata
		{
			
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public int ResourceId
			{
				get;
				set;
			}
			public GetResourceListNotInJobTeamResultMetadata()
			{
			}
		}
	}
}
#pragma warning restore 1591
