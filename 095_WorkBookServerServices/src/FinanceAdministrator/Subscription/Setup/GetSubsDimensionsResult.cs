/*
 * Holds one row of subscription dimension data for LINQ to SQL, which ties each property through
 * its Column attribute to a private backing field and database type. A nested metadata class,
 * linked by MetadataType, marks ID as the key for DataAnnotations.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	[MetadataType(typeof(GetSubsDimensionsResultMetaData))]
	public class GetSubsDimensionsResult
	{
		
		private System.Nullable<int> _ID;
		
		private System.Nullable<int> _Subsid;
		
		private System.Nullable<int> _DimId;

		private System.Nullable<int> _DimValue;

		private string _DimName;

		private string _DimDtlName;
		
    public GetSubsDimensionsResult()
    {
    }
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL fills _ID directly when reading rows
		/// rather than calling the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Lifted nullable comparison, so null against null counts as equal and the
				// assignment is skipped.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subsid", DbType="Int")]
		public System.Nullable<int> Subsid
		{
			get
			{
				return this._Subsid;
			}
			set
			{
				if ((this._Subsid != value))
				{
					this._Subsid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimId", DbType="Int")]
		public System.Nullable<int> DimId
		{
			get
			{
				return this._DimId;
			}
			set
			{
				if ((this._DimId != value))
				{
					this._DimId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimValue", DbType="Int")]
		public System.Nullable<int> DimValue
		{
			get
			{
				return this._DimValue;
			}
			set
			{
				if ((this._DimValue != value))
				{
					this._DimValue = value;
				}
			}
		}

		/// <summary>
		/// The setter accepts any length, and != compares string contents, not references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(200)")]
	public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this._DimName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(200)")]
	public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this._DimDtlName = value;
				}
			}
		}

		internal sealed class GetSubsDimensionsResultMetaData
		{

        /// <summary>
        /// Metadata properties are matched by name, so the object type here does not need to match
        /// int?.
        /// </summary>
        [Key()]
		public object ID { get; set; }

		}
	}
}
