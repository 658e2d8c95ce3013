/*
 * Holds one row read through LINQ to SQL. Each ColumnAttribute names, in Storage, the private
 * field that the mapper fills directly when it builds the row, so the setters are not called.
 * TaskPhaseId and PhaseName accept NULL columns, while RowId is mapped as a non-null identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.SchedulingBook
{
	public class GetJobPlanPhaseListResult
	{
		private int? _TaskPhaseId;
		
		private string _PhaseName;
		
		private int _RowId;
		
		public GetJobPlanPhaseListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPhaseId", DbType="Int")]
		public int? TaskPhaseId
		{
			get
			{
				return this._TaskPhaseId;
			}
			set
			{
				if ((this._TaskPhaseId != value))
				{
					this._TaskPhaseId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(500)")]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this._PhaseName = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always marks this as a value the database assigns and LINQ
		/// to SQL reads back, not one meant to be written from this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
	}
}
