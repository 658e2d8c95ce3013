/*
 * Maps a single ContactName column; CanBeNull=false together with NOT NULL tells LINQ to SQL the
 * column yields no NULL, and the setter stores only changed values.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;


	public class GetJobInvoiceContactListResult
	{
		
		private string _ContactName;
		
		public GetJobInvoiceContactListResult()
		{
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				if ((this._ContactName != value))
				{
					this._ContactName = value;
				}
			}
		}
	}
}
