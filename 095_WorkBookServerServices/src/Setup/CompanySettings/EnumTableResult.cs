/*
 * Holds rows of a nullable integer value and its description read through LINQ to SQL. It has no
 * table mapping and no change notification, and its setters skip writes of an equal value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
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
