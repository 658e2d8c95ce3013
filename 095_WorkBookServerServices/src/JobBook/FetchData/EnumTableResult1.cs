/*
 * Holds one row of a two-column result, an optional integer and its text, which LINQ to SQL fills
 * by matching result column names to the mapped properties.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class EnumTableResult1
	{	
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;
		
		public EnumTableResult1()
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
				// Lifted comparison: null to 3 counts as a change and assigns, while 3 to 3 skips;
				// nothing else reacts either way.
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
