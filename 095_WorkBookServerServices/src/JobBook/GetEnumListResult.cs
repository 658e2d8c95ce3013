/*
 * Holds one row of an enum-list result as LINQ to SQL fills it. Each ColumnAttribute names a
 * private backing field through Storage, so rows are loaded by writing those fields directly and
 * not through the setters. Each column binds to the result column with the property's own name.
 * The setters store a value only when it differs and raise no change notifications.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class GetEnumListResult
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		private string _ImageName;
		
		public GetEnumListResult()
		{
		}
		
		/// <summary>
		/// EnumVal is nullable, so a NULL in the Int column arrives as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumName", DbType="NVarChar(255)")]
		public string EnumName
		{
			get
			{
				return this._EnumName;
			}
			set
			{
				if ((this._EnumName != value))
				{
					this._EnumName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="NVarChar(255)")]
		public string EnumDesc
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				if ((this._EnumDesc != value))
				{
					this._EnumDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="nvarchar(128)")]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this._ImageName = value;
				}
			}
		}
	}
}
