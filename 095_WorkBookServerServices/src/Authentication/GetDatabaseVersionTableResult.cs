/*
 * Holds one result row of four nullable integer columns, which LINQ to SQL fills when it maps a
 * result set onto this type. The class has no Table attribute, so it is not tracked for changes,
 * and its setters only assign and raise no notification.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetDatabaseVersionTableResult
	{
		
		private System.Nullable<int> _MajorWorkBookVersion;
		
		private System.Nullable<int> _MajorSLVersion;
		
		private System.Nullable<int> _MinorSLVersion;
		
		private System.Nullable<int> _DatabasePatchNumber;
		
		public GetDatabaseVersionTableResult()
		{
		}

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes it directly when reading a row. A
		/// database NULL arrives as null because the column is not declared NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorWorkBookVersion", DbType="Int")]
		public System.Nullable<int> MajorWorkBookVersion
		{
			get
			{
				return this._MajorWorkBookVersion;
			}
			set
			{
				// The lifted comparison treats null against null as equal and skips the
				// assignment, while null against 3 differs and stores 3.
				if ((this._MajorWorkBookVersion != value))
				{
					this._MajorWorkBookVersion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorSLVersion", DbType="Int")]
		public System.Nullable<int> MajorSLVersion
		{
			get
			{
				return this._MajorSLVersion;
			}
			set
			{
				if ((this._MajorSLVersion != value))
				{
					this._MajorSLVersion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinorSLVersion", DbType="Int")]
		public System.Nullable<int> MinorSLVersion
		{
			get
			{
				return this._MinorSLVersion;
			}
			set
			{
				if ((this._MinorSLVersion != value))
				{
					this._MinorSLVersion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatabasePatchNumber", DbType="Int")]
		public System.Nullable<int> DatabasePatchNumber
		{
			get
			{
				return this._DatabasePatchNumber;
			}
			set
			{
				if ((this._DatabasePatchNumber != value))
				{
					this._DatabasePatchNumber = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
