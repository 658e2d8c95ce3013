/*
 * Describes one LINQ to SQL result row: an identity record number, a required task id and optional
 * task text. The mapper writes the Storage fields directly, so the setters run only when code
 * assigns the properties.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.SchedulingBook
{
	public class GetPlanAddTaskListResult
	{
		private int _RecordId;
		
		private int _TaskId;
		
		private string _TaskText;
		
		public GetPlanAddTaskListResult()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always declares a database-generated identity, so LINQ to
		/// SQL treats this column's value as coming from the server.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this._TaskId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(500)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}
	}
}
