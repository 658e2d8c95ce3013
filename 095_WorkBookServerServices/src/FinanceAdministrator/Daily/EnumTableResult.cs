/*
 * Holds one row of a two-column query result, an int? value paired with its text, filled by LINQ
 * to SQL through the Storage mappings.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	public class EnumTableResult
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;
		
		public EnumTableResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The lifted comparison lets null replace a value and the reverse, while equal
				// values are skipped.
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
