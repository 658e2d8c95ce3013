/*
 * Holds one row describing a job's default value for a dimension, with each property mapped to a
 * database column through LINQ to SQL column attributes and a private backing field. A nested
 * metadata class, linked by MetadataType, marks DimNum as the key.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
	//## JobDefaultDimensionValuesResult
	[MetadataType(typeof(JobDefaultDimensionValuesResult.JobDefaultDimensionValuesResultMetadata))]
	public class JobDefaultDimensionValuesResult
	{
		#region Private Members

		/// <summary>
		/// Every field is nullable, so a database NULL reads as null rather than zero or false.
		/// </summary>
		private int? _DimNum;

		private string _DimName;

		private int? _DefaultValueId;

		private bool? _IsEnabled;

		private bool? _IsMandatory;

		private int? _ColumnOrder;

		#endregion Private Members

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int")]
		public int? DimNum
		{
			get
			{
				return _DimNum;
			}
			set
			{
				// The setter assigns only when the value differs, with no other side effect.
				if ((_DimNum != value))
				{
					_DimNum = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(128) describes the column only, and the setter does not check string length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(128)")]
		public string DimName
		{
			get
			{
				return _DimName;
			}
			set
			{
				if ((_DimName != value))
				{
					_DimName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValueId", DbType="Int")]
		public int? DefaultValueId
		{
			get
			{
				return _DefaultValueId;
			}
			set
			{
				if ((_DefaultValueId != value))
				{
					_DefaultValueId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnabled", DbType="Bit")]
		public bool? IsEnabled
		{
			get
			{
				return _IsEnabled;
			}
			set
			{
				if ((_IsEnabled != value))
				{
					_IsEnabled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMandatory", DbType="Bit")]
		public bool? IsMandatory
		{
			get
			{
				return _IsMandatory;
			}
			set
			{
				if ((_IsMandatory != value))
				{
					_IsMandatory = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnOrder", DbType="Int")]
		public int? ColumnOrder
		{
			get
			{
				return _ColumnOrder;
			}
			set
			{
				if ((_ColumnOrder != value))
				{
					_ColumnOrder = value;
				}
			}
		}
		
		
		#region Metadata
		/// <summary>
		/// DataAnnotations matches these members to the outer class by name, so renaming DimNum in
		/// only one place drops the Key mark.
		/// </summary>
		internal sealed class JobDefaultDimensionValuesResultMetadata
        {
        	[Key]
            public int DimNum { get; set; }
            
        }
		#endregion
	}
}
