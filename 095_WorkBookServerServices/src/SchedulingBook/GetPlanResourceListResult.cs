/*
 * Holds one LINQ to SQL result row that pairs a required integer resource id with an optional name
 * of up to 500 characters. Both are read into the private fields named by Storage.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.SchedulingBook
{
	public class GetPlanResourceListResult
	{
		private int _ResourceId;
		
		private string _ResourceName;
		
		public GetPlanResourceListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			// The setter assigns only when the new value differs. No event is raised, so the
			// comparison does nothing more than skip an equal assignment.
			set
			{
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(500)")]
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
	}
}
