/*
 * Carries one row with a required integer id and an optional text of up to 500 characters. LINQ to
 * SQL fills it through the private fields named in each ColumnAttribute Storage setting.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.SchedulingBook
{
	public class GetPlanAddTaskJobListResult
	{
		private int _JobId;
		
		private string _JobText;
		
		public GetPlanAddTaskJobListResult()
		{
		}
		
		/// <summary>
		/// NOT NULL maps to a plain int, so a NULL in this column cannot be materialized into the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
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
}
