/*
 * Holds one result row with a nullable integer value and a description of up to 1000 characters,
 * mapped by LINQ to SQL through the Storage fields; setters only store changed values and raise no
 * change events.
 */
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	public class EnumTableResult
	{		
		private int? _EnumVal;
		
		private string _EnumDescr;

		public EnumTableResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public int? EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this._EnumDescr = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
